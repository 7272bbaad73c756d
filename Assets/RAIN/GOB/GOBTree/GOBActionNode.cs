namespace RAIN.GOB.GOBTree
{
	using System.Collections.Generic;
	using RAIN.Action;
	using RAIN.Belief;
	using RAIN.BehaviorTrees;
	using UnityEngine;

	/// <summary>
	/// An action node in a GOB tree.  The action node wraps around a behavior tree node of any kind, and has a parent goal node.
	/// When the GOB tree is activated, it first evaluates its goal nodes and finds the one with the highest activation value.  It
	/// then checks this goal for precondition nodes.  If any preconditions are present, those are tested one at a time.  If the
	/// preconditions are all true, the action node is given attention.
	/// </summary>
	public class GOBActionNode : BehaviorTrees.BTNode
	{
		/// <summary>
		/// Type tag for this node, matched against the loader's TYPE attribute.
		/// </summary>
		public const string NODETYPE = "task";

		/// <summary>
		/// Gets a number between 0 and 1 if the task is active (gob statement is true) and 'canActivate' is false and -1 otherwise.
		/// </summary>
		/// <value>The score.</value>
		public float lastScore;
		/// <summary>
		/// Whether the task could activate at the last evaluation, kept with lastScore.
		/// </summary>
		public bool lastCanActivate;

		protected BehaviorTrees.BTNode actionNode;

		/// <summary>
		/// Every precondition must be true before the wrapped action is chosen.
		/// </summary>
		[SerializeField]
		private List<BTConditionNode> preconditions = new List<BTConditionNode>();
		[SerializeField]
		private List<GOBUtilityNode> utilities = new List<GOBUtilityNode>();

		public GOBActionNode(string nodeName) : base(nodeName) {}

		public void SetAction(BTNode child)
		{
			actionNode = child;
		}

		/// <summary>
		/// Sorts each child into preconditions, utilities or the action node by its type.
		/// </summary>
		public override void AddChild(BTNode child)
		{
			_children.Add(child);
			if (child is BTConditionNode) preconditions.Add((BTConditionNode)child);
			else if (child is GOBUtilityNode) utilities.Add((GOBUtilityNode)child);
			else SetAction(child);
		}

		/// <summary>
		/// Scores the task for the goal: the utilities change a copy of the goals' insistences, and the
		/// score is the share of the goal's insistence they take away.
		/// </summary>
		internal void Score(float deltaTime, string goal, ActionContext insistences)
		{
			lastCanActivate = preconditions.TrueForAll(p => p.Conditional.Evaluate(deltaTime, actionContext));
			float before = insistences.GetContextItem<float>(goal);
			foreach (GOBUtilityNode utility in utilities) utility.EvaluateAndStore(deltaTime, insistences);
			float after = insistences.GetContextItem<float>(goal);
			lastScore = !lastCanActivate ? -1 : before > 0 ? Mathf.Clamp01((before - after) / before) : 0;
		}

		public override ActionResult Execute(RAIN.Core.Agent agent, float deltaTime)
		{
			return actionNode.Run(agent, deltaTime);
		}
	}
}
