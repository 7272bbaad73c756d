namespace RAIN.GOB.GOBTree
{
	using System.Collections.Generic;
	using RAIN.Action;
	using RAIN.BehaviorTrees;
	using RAIN.Core;

	/// <summary>
	/// The root node of the goal oriented behavior system.
	/// </summary>
	public class GOBTreeNode : BehaviorTrees.BTNode
	{
		public const string NODETYPE = "gob";

		/// <summary>
		/// Goals are scored and the highest one picks which action becomes activeAction.
		/// </summary>
		private List<GOBActionNode> actions;
		private List<GOBGoalNode> goals;
		/// <summary>
		/// Time of the last evaluation, used to pace how often goals are scored again.
		/// </summary>
		private float lastEvalTime;
		private GOBActionNode activeAction;

		public GOBTreeNode(string nodeName) : base(nodeName) {}

		public override void AddChild(BehaviorTrees.BTNode child)
		{
		}

		private void EndActing(Agent agent, float deltaTime)
		{
		}

		private void StartActing(Agent agent, float deltaTime)
		{
		}
	}
}
