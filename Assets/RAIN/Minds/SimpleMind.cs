namespace RAIN.Minds
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using RAIN.Core;
	using RAIN.Animation;
	using RAIN.Path;

	/// <summary>
	/// A Mind that simply cycles through a list of AIBehaviors each frame, in whatever order they
	/// are defined.  This makes sense when you have a few simple behaviors provided in code to
	/// a mind, and do not want any "intelligence" to be exercised over their use.  If you prefer
	/// custom code that is not tied to a behavior tree infrastructure, use this mind instead of
	/// the default BehaviorTreeMind.
	/// </summary>
	[Serializable()]
	[AddComponentMenu("RAIN/Minds/SimpleMind")]
	public class SimpleMind : Core.Mind
	{
		/// <summary>
		/// When set, the mind moves and turns the agent toward its targets without a behaviour
		/// asking.
		/// </summary>
		public bool autoMove;
		public bool autoLook;
		/// <summary>
		/// Run in array order every frame, with no choice between them.
		/// </summary>
		public AIBehavior[] behaviors;

		/// <summary>
		/// Class names of the behaviours, kept so they can be made again after loading.
		/// </summary>
		[HideInInspector]
		public List<string> aiBehaviorTriggerClass;

		/// <summary>
		/// Indicates that the list of behaviors should run this frame.  Used to handle pausing, to
		/// allow users to step frame by frame, and so on.
		/// </summary>
		[NonSerialized]
		[HideInInspector]
		public bool aiBehaviorTrigger;

		public SimpleMind() : base() {}
		
		public override void Init(Agent agent)
		{
			LoadSensors(agent);
			if (behaviors == null) behaviors = new AIBehavior[0];
			foreach (AIBehavior behavior in behaviors)
			{
				behavior.InitBehavior(agent);
			}
		}
			
		public override void StartAI(Agent agent)
		{
			aiBehaviorTrigger = true;
		}
			
		public override void Think(Agent agent, float deltaTime)
		{
		}
			
		public override void Act(Agent agent, float deltaTime)
		{
			if (!aiBehaviorTrigger) return;
			foreach (AIBehavior behavior in behaviors)
			{
				behavior.Act(agent, deltaTime);
			}
			if (autoMove)
			{
				// Moves along the path to the agent's move target, through its path manager.
				PathManager pathManager = agent.Avatar.GetComponentInChildren<PathManager>() ?? GetComponentInChildren<PathManager>();
				PathBase path;
				if (pathManager != null)
					pathManager.GetPathToMoveTarget(agent, deltaTime, true, out path);
			}
		}

		/// <summary>
		/// Adds a behaviour to the end of the run order.
		/// </summary>
		public void Add(AIBehavior behavior)
		{
			if (behaviors == null) behaviors = new AIBehavior[0];
			Array.Resize(ref behaviors, behaviors.Length + 1);
			behaviors[behaviors.Length - 1] = behavior;
		}
	}
}
