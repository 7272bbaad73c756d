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
		private List<GOBActionNode> actions = new List<GOBActionNode>();
		private List<GOBGoalNode> goals = new List<GOBGoalNode>();
		/// <summary>
		/// Time of the last evaluation.
		/// </summary>
		private float lastEvalTime;
		private GOBActionNode activeAction;

		public GOBTreeNode(string nodeName) : base(nodeName) {}

		public override void AddChild(BehaviorTrees.BTNode child)
		{
			_children.Add(child);
			if (child is GOBGoalNode) goals.Add((GOBGoalNode)child);
			if (child is GOBActionNode) actions.Add((GOBActionNode)child);
		}

		public override void Start(Agent agent)
		{
			activeAction = null;
		}

		/// <summary>
		/// Runs the chosen action until it finishes; fails when no action can serve the top goal.
		/// </summary>
		public override ActionResult Execute(Agent agent, float deltaTime)
		{
			if (activeAction == null) StartActing(agent, deltaTime);
			if (activeAction == null) return ActionResult.FAILURE;
			ActionResult result = activeAction.Run(agent, deltaTime);
			if (result != ActionResult.RUNNING) EndActing(agent, deltaTime);
			return result;
		}

		private void EndActing(Agent agent, float deltaTime)
		{
			activeAction = null;
		}

		/// <summary>
		/// Scores the goals, takes the most insistent one and picks the task with the best score for it.
		/// </summary>
		private void StartActing(Agent agent, float deltaTime)
		{
			lastEvalTime = UnityEngine.Time.time;
			GOBGoalNode top = null;
			foreach (GOBGoalNode goal in goals)
			{
				goal.Execute(agent, deltaTime);
				if (top == null || goal.insistence > top.insistence) top = goal;
			}
			if (top == null) return;
			foreach (GOBActionNode action in actions)
			{
				ActionContext insistences = new ActionContext();
				foreach (GOBGoalNode goal in goals) insistences.SetContextItem(goal.ActionName, goal.insistence);
				action.Score(deltaTime, top.ActionName, insistences);
				if (action.lastCanActivate && (activeAction == null || action.lastScore > activeAction.lastScore)) activeAction = action;
			}
		}
	}
}
