/*
 * Base for nodes that wrap a single child. Adding a child replaces the one held, the context is
 * passed down to it, and stopping the decorator halts that child if it is still running.
 */
namespace RAIN.BehaviorTrees
{
	using RAIN.Action;
	using RAIN.Core;

	public abstract class BTDecoratorNode : BTNode
	{
		protected BTNode childNode;

		protected BTDecoratorNode(string nodeName) : base(nodeName) {}

		public override void AddChild(BTNode child)
		{
			childNode = child;
		}

		public override void SetActionContext(ActionContext context)
		{
			base.SetActionContext(context);
			if (childNode != null) childNode.SetActionContext(context);
		}

		/// <summary>
		/// Ending a decorator ends the child it left running.
		/// </summary>
		public override void Stop(Agent agent)
		{
			if (childNode != null) childNode.Halt(agent);
		}

		public override void Sort()
		{
		}
	}
}
