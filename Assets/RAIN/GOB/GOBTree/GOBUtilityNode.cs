namespace RAIN.GOB.GOBTree
{
	using RAIN.Action;
	using RAIN.Belief;
	using RAIN.BehaviorTrees;

	/// <summary>
	/// A node for selecting between different paths based on comparisons between sensory data 
	/// (such as utility in one node vs another).  Must be last in its list of nodes.
	/// </summary>
	public class GOBUtilityNode : BehaviorTrees.BTNode
	{
		/// <summary>
		/// Type tag for this node, matched against the loader's TYPE attribute.
		/// </summary>
		public const string NODETYPE = "utility";
		private AssignmentExpression utility;
		private float minValue = float.MinValue;
		private float maxValue = float.MaxValue;

		public GOBUtilityNode(string nodeName) : base(nodeName) {}

		public float MinValue
		{
			set { minValue = value; }
		}
		
		public float MaxValue
		{
			set { maxValue = value; }
		}

		public void SetExpression(string expression)
		{
			utility = AssignmentExpressionParser.Parse(expression);
		}

		/// <summary>
		/// Evaluates the assignment and stores the result in the given context.
		/// </summary>
		public void EvaluateAndStore(float deltaTime, ActionContext results)
		{
			utility.Evaluate(deltaTime, minValue, maxValue, actionContext, results);
		}
	}
}
