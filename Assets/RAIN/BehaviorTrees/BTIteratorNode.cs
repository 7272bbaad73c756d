namespace RAIN.BehaviorTrees
{
	using RAIN.Action;
	using RAIN.Core;
	using RAIN.Belief;

	/// <summary>
	/// The Iterator node is a decorator node, and performs its child node a specified number of times.
	/// </summary>
	public class BTIteratorNode : BTDecoratorNode
	{
		/// <summary>
		/// Type tag for this node, matched against the loader's TYPE attribute.
		/// </summary>
		public const string NODETYPE = "iterator";

		public Expression countInitializer;

		/// <summary>
		/// Iterations left; _startCount keeps the first value so a restart can begin again.
		/// </summary>
		private int _count;
		private int _startCount;

		public BTIteratorNode(string nodeName) : base(nodeName) {}

		public void SetExpression(string expression)
		{
			countInitializer = ExpressionParser.Parse(expression);
		}

		public override void Start(Agent agent)
		{
			_startCount = (int)countInitializer.Evaluate(0, actionContext);
			_count = _startCount;
		}

		/// <summary>
		/// Runs the child again each time it succeeds until the count is used up; a failure ends it.
		/// </summary>
		public override ActionResult Execute(Agent agent, float deltaTime)
		{
			for (; _count > 0; _count--)
			{
				ActionResult result = childNode.Run(agent, deltaTime);
				if (result != ActionResult.SUCCESS) return result;
			}
			return ActionResult.SUCCESS;
		}
	}
}
