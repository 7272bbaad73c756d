namespace RAIN.Minds
{
	using System;
	using RAIN.Path;
	using RAIN.Core;
	using RAIN.Animation;
	using RAIN.BehaviorTrees;
	using UnityEngine;

	/// <summary>
	/// The basic Mind, which uses a Behavior Tree.  Almost all users will use this mind type, as it provides
	/// tremendous control over the AI programming without requiring serious scripting skill.
	/// </summary>
	[Serializable()]
	[AddComponentMenu("RAIN/Minds/BehaviorTreeMind")]
	public class BehaviorTreeMind : Core.Mind
	{
		public string behaviorTreeFilename;
		public string rootName;

		/// <summary>
		/// Runs the loaded tree; made in Init from the file and root name.
		/// </summary>
		public BTActivationManager activationManager;

		/// <summary>
		/// Name of the activation manager class, so it can be made again after loading.
		/// </summary>
		[HideInInspector]
		public string activationManagerTriggerClass = typeof(BTBasicActivationManager).FullName;

		/// <summary>
		/// Indicates that the behavior tree should run this frame.  Used to handle pausing, to
		/// allow users to step frame by frame, and so on.
		/// </summary>
		[NonSerialized]
		[HideInInspector]
		public bool activationManagerTrigger;

		public BehaviorTreeMind() : base() {}
		
		public override void Init(Agent agent)
		{
			if (activationManager == null)
				activationManager = (BTActivationManager)gameObject.AddComponent(Type.GetType(activationManagerTriggerClass));
			activationManager.InitBehavior(agent);
			LoadSensors(agent);
			if (!string.IsNullOrEmpty(behaviorTreeFilename))
				activationManager.LoadBehaviorTree(agent, behaviorTreeFilename, rootName);
		}
		
		public override void StartAI(Agent agent)
		{
			activationManagerTrigger = true;
		}
		
		public void SetBehavior(Agent agent, BTNode node)
		{
			activationManager.SetRootNode(agent, node);
		}
		
		/// <summary>
		/// Think makes decisions and Act applies them; both run once a frame.
		/// </summary>
		public override void Think(Agent agent, float deltaTime)
		{
		}
		
		public override void Act(Agent agent, float deltaTime)
		{
			if (activationManagerTrigger) activationManager.Act(agent, deltaTime);
		}
	}
}
