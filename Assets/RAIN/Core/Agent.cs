using UnityEngine;
using RAIN.Motion;
using RAIN.Path;
using RAIN.Animation;
using RAIN.Action;
using RAIN.BehaviorTrees;

namespace RAIN.Core
{
	using System;
	using RAIN.Personality;
	
	/// <summary>
	/// Agents are the fundamental acting game object, with a Mind and a primary Avatar.  The
	/// Mind in the Agent makes all of the decisions, while the avatar is used to interface 
	/// with the world.  Agents can optionally have animator and IK components to aid in 
	/// allowing the avatar to control animation.
	/// </summary>
	public class Agent : PhysicalEntity
	{
		/// <summary>
		/// This value is used as the guid for creating GUID.Empty
		/// </summary>
		private string emptyGUID = "00000000-0000-0000-0000-000000000000";

		//Members
		private Mind mind;
		/// <summary>
		/// The scene object that this agent's decisions move and animate.
		/// </summary>
		private GameObject avatar;

		//Networking and saving variables
		private byte[] coreid;

		/// <summary>
		/// Personality traits read by GOB personality influence nodes when weighting goals.
		/// </summary>
		private PersonalityContext personality;
		private PathManager pathManager;
		/// <summary>
		/// The avatar's controller: reads the avatar into the kinematic and writes it back each frame.
		/// </summary>
		private AvatarController avatarController;
		
		internal Agent(GameObject avatar, Mind mind, PersonalityContext personality) : base()
		{
			this.avatar = avatar;
			this.mind = mind;
			this.personality = personality;
			avatarController = avatar.GetComponent<AvatarController>();
			pathManager = avatar.GetComponentInChildren<PathManager>() ?? mind.GetComponentInChildren<PathManager>();
		}

		public PersonalityContext Personality
		{
			get {return personality;}
		}
	
		public GameObject Avatar
		{
			get { return this.avatar; }
		}

		public void GainInterestIn(string symbol)
		{
			mind.GainInterestIn(symbol);
		}

		public void Sense()
		{
			mind.Sense();
		}

		/// <summary>
		/// The out value is null when no object with the aspect is found.
		/// </summary>
		public void GetObjectWithAspect(string symbol, out GameObject aspectObject)
		{
			mind.GetObjectWithAspect(symbol, out aspectObject);
		}

        public class NotAnAgentException : Exception 
        {
        	public NotAnAgentException() {}
        }

		/// <summary>
		/// The context belongs to the mind, so the mind must be set before this is read.
		/// </summary>
		public ActionContext actionContext
		{
			get { return mind.actionContext; }
		}
		
		// Precondition: class used in place of co-routines for windows-phone7 compat
		internal void UpdateActing(byte[] deltaTimeArray) {}
		
		// Precondition: class used in place of co-routines for windows-phone7 compat
		internal void StartActing() {}

		// Precondition: called before Act is called for all agents
		internal void StartUpdate()
		{
			if (avatarController != null) avatarController.UpdateFromAvatar(this, Time.deltaTime);
		}

		// Precondition: called after Act is called for all agents
		internal void EndUpdate(float deltaTime)
		{
			if (avatarController != null) avatarController.CalculatePhysics(this, deltaTime);
		}

		// Precondition: class used in place of co-routines for windows-phone7 compat
		internal void EndActing(float deltaTime)
		{
			if (avatarController != null) avatarController.ApplyPhysicsToAvatar(this, deltaTime);
		}
		  
		/// <summary>
		/// Setting the move target is how behaviours tell the agent where to go.
		/// </summary>
		public MoveLookTarget MoveTarget 
		{
			set { pathManager.moveTarget = value; }
		}
		
		public MoveLookTarget LookTarget 
		{
			set { pathManager.lookTarget = value; }
		}
		
	}
}
