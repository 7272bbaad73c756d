namespace RAIN.BehaviorTrees
{
	using RAIN.Core;
	using RAIN.Action;

	public class BTParallelNode : BTNode
	{
		public const string NODETYPE = "parallel";

		/// <summary>
		/// These three flags together decide how the children's results combine into one result.
		/// </summary>
		public bool failOnSingle = false; // A single child failure causes this node to fail
		public bool succeedOnSingle = false; // A single child success causes this node to succeed
		public bool failOnTie = false; // A tie causes this node to fail
		/// <summary>
		/// Each child's result in this run; a finished child is not run again.
		/// </summary>
		private ActionResult[] _results;

		public BTParallelNode(string nodeName) : base(nodeName) {}

		public override void AddChild(BTNode child)
		{
			_children.Add(child);
		}

		public override void Start(Agent agent)
		{
			_results = new ActionResult[_children.Count];
			for (int i = 0; i < _results.Length; i++) _results[i] = ActionResult.RUNNING;
		}

		/// <summary>
		/// Ticks every unfinished child; when all have finished, the majority wins.
		/// </summary>
		public override ActionResult Execute(Agent agent, float deltaTime)
		{
			int successes = 0, failures = 0;
			for (int i = 0; i < _children.Count; i++)
			{
				if (_results[i] == ActionResult.RUNNING) _results[i] = _children[i].Run(agent, deltaTime);
				if (_results[i] == ActionResult.SUCCESS) successes++;
				if (_results[i] == ActionResult.FAILURE) failures++;
			}
			if (failOnSingle && failures > 0) return ActionResult.FAILURE;
			if (succeedOnSingle && successes > 0) return ActionResult.SUCCESS;
			if (successes + failures < _children.Count) return ActionResult.RUNNING;
			if (successes == failures) return failOnTie ? ActionResult.FAILURE : ActionResult.SUCCESS;
			return successes > failures ? ActionResult.SUCCESS : ActionResult.FAILURE;
		}
	}
}
