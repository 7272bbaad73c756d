namespace RAIN.Motion
{
	using System;
	using RAIN.Animation;
	using RAIN.BehaviorTrees;
	using RAIN.Core;
	using UnityEngine;

	/// <summary>
	/// An AvatarController that allows for full control from the AI.  The AI can override animations and movement.
	/// Use this class by putting the avatars into a prefab.
	/// </summary>
	[Serializable()]
	[AddComponentMenu("RAIN/Controllers/AIAnimationController")]
	public class AIAnimationController : AvatarController, IAnimationRequestHandler
	{
		/// <summary>
		/// Links each AI animation state to a Unity clip, with speed and turn ranges.
		/// </summary>
		[SerializeField] 
		public AnimationMap[] animationMap;

		private AIAnimationExtender extender;
		private CharacterController characterController;
		private AnimationParams animationparams;

		/// <summary>
		/// With aggressive culling, frames can see a reduction or pause in update.  We compensate to allow
		/// some movement in our animations in those cases, when movement control is applied in an update.
		/// </summary>
		private int cullingPositiveOffset = 1;

		#region IAnimationRequestHandler methods

		/// <summary>
		/// Respond to an AINode asking for a specific animation to play, mapped by AIAnimationMap
		/// </summary>
		/// <param name="animparams"></param>
		public virtual void HandleAIAnimationStateTransition(AnimationParams animparams)
		{
			animationparams = new AnimationParams(animparams);
			if (extender != null) extender.SetAnimationState(animationparams);
		}

		/// <summary>
		/// Stops all animation flows for this avatar
		/// </summary>
		public virtual void AIRequest_StopAnimation()
		{
			if (animationparams != null && extender != null)
			{
				animationparams.animationPlayRequest = AnimationPlayRequest.STOP;
				extender.SetAnimationState(animationparams);
			}
			animationparams = null;
		}

		/// <summary>
		/// Respond to an AINode asking for local movement to play, in context with movement and the world
		/// </summary>
		/// <param name="animparams"></param>
		public virtual void HandleAIAnimationStateMovementOverride(AnimationParams animparams)
		{
			if (extender != null) extender.SetAnimationSpeed(animparams.animationState, animparams.animationBaseSpeed);
		}
		#endregion IAnimationRequestHandler methods

		/// <summary>
		/// Mapping of a RAIN animation to a specific unity animation and data about speed and direction.
		/// </summary>
		[Serializable]
		public class AnimationMap
		{
			/// <summary>
			/// The range fields pick this entry when the agent's speed and turn rate fall inside
			/// them.
			/// </summary>
			public string animationState = "idle";
			public int layer = 0;
			public WrapMode wrapMode = WrapMode.Loop;
			public bool isTurning = false;
			/// <summary>
			/// Rotation limits are in degrees, 0 to 45 by default.
			/// </summary>
			public float  baseSpeed = 1;
			public float  minSpeed = 0;
			public float  maxSpeed = 1;
			public float  minRotate = 0f;
			public float  maxRotate = 45f;
		}

		public void Start()
		{
			extender = GetComponent<AIAnimationExtender>();
			characterController = GetComponent<CharacterController>();
		}

		/// <summary>
		/// Queries physical attributes from the avatar after animation has been buffered for the frame.
		/// </summary>
		/// <param name="agent"></param>
		/// <param name="deltaTime"></param>
		public override void UpdateFromAvatar(Agent agent, float deltaTime)
		{
			DoUpdateFromAvatar(agent, deltaTime);
		}

		private void DoUpdateFromAvatar(Agent agent, float deltaTime)
		{
			ReadAvatar(agent);
		}

		/// <summary>
		/// Computes the surface physics of the game object after animation and internal controller logic has been applied.
		/// </summary>
		/// <param name="agent"></param>
		/// <param name="deltaTime"></param>
		public override void CalculatePhysics(Agent agent, float deltaTime)
		{
			DoCalculatePhysics(agent, deltaTime);
		}

		// Without a state the AI asked for, the map entry whose speed and turn ranges hold the
		// agent's motion plays, timewarped by speed over its base speed.
		private void DoCalculatePhysics(Agent agent, float deltaTime)
		{
			agent.Kinematic.Update(deltaTime);
			if (extender == null) return;
			if (animationparams == null && animationMap != null)
			{
				float turn = Mathf.Abs(agent.Kinematic.Rotation.y);
				foreach (AnimationMap entry in animationMap)
				{
					if (agent.Kinematic.Speed < entry.minSpeed || agent.Kinematic.Speed > entry.maxSpeed) continue;
					if (turn < entry.minRotate || turn > entry.maxRotate) continue;
					extender.SetAnimationState(new AnimationParams(entry.animationState, AnimationPlayRequest.START, entry.baseSpeed, entry.layer, entry.wrapMode, 0f));
					extender.SetAnimationSpeed(entry.animationState, agent.Kinematic.Speed / entry.baseSpeed);
					break;
				}
			}
			extender.DoAnimate(deltaTime);
		}

		/// <summary>
		/// Applies the surface velocity and rotation to the game object.
		/// </summary>
		/// <param name="agent"></param>
		/// <param name="deltaTime"></param>
		public override void ApplyPhysicsToAvatar(Agent agent, float deltaTime)
		{
			DoApplyPhysicsToAvatar(agent, deltaTime);
		}

		// Motion the animation made is added to the kinematic's before the avatar is moved.
		private void DoApplyPhysicsToAvatar(Agent agent, float deltaTime)
		{
			if (extender != null)
			{
				Vector3 translation, rotation;
				extender.GetMotionResults(out translation, out rotation);
				agent.Kinematic.Position += translation;
				agent.Kinematic.Orientation += rotation;
			}
			if (characterController == null)
			{
				WriteAvatar(agent);
				return;
			}
			characterController.Move(agent.Kinematic.Position - transform.position);
			transform.rotation = Quaternion.Euler(agent.Kinematic.Orientation);
			agent.Kinematic.Position = transform.position;
		}

	}
}
