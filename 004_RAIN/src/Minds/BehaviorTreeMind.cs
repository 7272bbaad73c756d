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
		public string activationManagerTriggerClass;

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
		}
		
		public override void StartAI(Agent agent)
		{
		}
		
		public void SetBehavior(Agent agent, BTNode node)
		{
		}
		
		/// <summary>
		/// Think makes decisions and Act applies them; both run once a frame.
		/// </summary>
		public override void Think(Agent agent, float deltaTime)
		{
		}
		
		public override void Act(Agent agent, float deltaTime)
		{
		}
	}
}
