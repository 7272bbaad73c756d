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

		private List<GOBInsistenceNode> insistenceNodes = new List<GOBInsistenceNode>();
		private List<GOBPersonalityInfluenceNode> personalityInfluenceNodes = new List<GOBPersonalityInfluenceNode>();

		public GOBGoalNode(string nodeName) : base(nodeName) {}

		/// <summary>
		/// Sorts each child into the insistence or personality influence list.
		/// </summary>
		public override void AddChild(BTNode child)
		{
			_children.Add(child);
			if (child is GOBInsistenceNode) insistenceNodes.Add((GOBInsistenceNode)child);
			if (child is GOBPersonalityInfluenceNode) personalityInfluenceNodes.Add((GOBPersonalityInfluenceNode)child);
		}

		/// <summary>
		/// Works out insistence: the sum of the insistence nodes times each personality influence.
		/// </summary>
		public override ActionResult Execute(RAIN.Core.Agent agent, float deltaTime)
		{
			insistence = 0;
			foreach (GOBInsistenceNode node in insistenceNodes) insistence += node.Evaluate(deltaTime);
			foreach (GOBPersonalityInfluenceNode node in personalityInfluenceNodes) insistence *= node.Weight(agent);
			return ActionResult.SUCCESS;
		}
	}
}
