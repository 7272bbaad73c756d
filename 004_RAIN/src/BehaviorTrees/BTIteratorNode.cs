namespace RAIN.BehaviorTrees
{
	using RAIN.Action;
	using RAIN.Core;
	using RAIN.Belief;

	/// <summary>
	/// The Iterator node is a decorator node, and performs its child node a specified number of times.
	/// </summary>
	public class BTIteratorNode : BTNode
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
		}
	}
}
