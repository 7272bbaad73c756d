namespace RAIN.GOB.GOBTree
{
	using RAIN.Action;
	using RAIN.Belief;
	using RAIN.BehaviorTrees;

	/// <summary>
	/// A node for calculating the insistence of a goal, and things like its active duration.
	/// </summary>
	public class GOBInsistenceNode : BehaviorTrees.BTNode
	{
		/// <summary>
		/// Type tag for this node, matched against the loader's TYPE attribute.
		/// </summary>
		public const string NODETYPE = "insistence";
		
		private Expression insistence;
		/// <summary>
		/// The range that bounds the insistence value.
		/// </summary>
		private float minValue = float.MinValue;
		private float maxValue = float.MaxValue;

		public GOBInsistenceNode(string nodeName) : base(nodeName) {}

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
			insistence = ExpressionParser.Parse(expression);
		}

		/// <summary>
		/// The insistence in the current context, within the range.
		/// </summary>
		internal float Evaluate(float deltaTime)
		{
			return UnityEngine.Mathf.Clamp(insistence.Evaluate(deltaTime, actionContext), minValue, maxValue);
		}
	}
}
