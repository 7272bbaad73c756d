namespace RAIN.BehaviorTrees
{
	using System;
	using RAIN.Action;
	using RAIN.Core;

	/// <summary>
	/// The action node causes the mind's actor to perform an Action.  Custom user actions can extend this by
	/// providing new actions to perform.  There is an egregous amount of default Actions to choose from.
	/// When this node is run, its encapsulated programming is only run if the prior evaluation of its
	/// precondition returns /true/.
	/// </summary>
	public class BTActionNode : BTNode
	{
		/// <summary>
		/// Type tag for this node, matched against the loader's TYPE attribute.
		/// </summary>
		public const string NODETYPE = "action";

		public RAIN.Action.Action actionInstance;

		public BTActionNode(string nodeName) : base(nodeName) {}

		/// <summary>
		/// Picks the action by class name, so an unknown name cannot be checked at compile time.
		/// </summary>
		public void SetAction(string className)
		{
			Type type = Type.GetType(className) ?? Type.GetType("RAIN.Primitives." + className);
			if (type == null)
			{
				UnityEngine.Debug.LogWarning("No action class " + className);
				return;
			}
			actionInstance = (RAIN.Action.Action)Activator.CreateInstance(type);
			actionInstance.ActionName = className;
			actionInstance.SetActionContext(actionContext);
		}

		public override void SetActionContext(ActionContext context)
		{
			base.SetActionContext(context);
			if (actionInstance != null) actionInstance.SetActionContext(context);
		}

		public override void Start(Agent agent)
		{
			if (actionInstance != null) actionInstance.Start(agent);
		}

		public override ActionResult Execute(Agent agent, float deltaTime)
		{
			return actionInstance == null ? ActionResult.FAILURE : actionInstance.Execute(agent, deltaTime);
		}

		public override void Stop(Agent agent)
		{
			if (actionInstance != null) actionInstance.Stop(agent);
		}
	}
}
