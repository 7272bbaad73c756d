namespace RAIN.GOB.GOBTree
{
	using System.Collections.Generic;
	using RAIN.Action;
	using RAIN.BehaviorTrees;

	/// <summary>
	/// A goal node, the highest level of a personality GOB tree.
	/// </summary>
	public class GOBGoalNode : BehaviorTrees.BTNode
	{
		public const string NODETYPE = "goal";

		/// <summary>
		/// Current urgency of this goal, worked out by its insistence and personality nodes.
		/// </summary>
		public float insistence;

		private List<GOBInsistenceNode> insistenceNodes;
		private List<GOBPersonalityInfluenceNode> personalityInfluenceNodes;

		public GOBGoalNode(string nodeName) : base(nodeName) {}

		/// <summary>
		/// Sorts each child into the insistence or personality influence list.
		/// </summary>
		public override void AddChild(BTNode child)
		{
		}
	}
}
