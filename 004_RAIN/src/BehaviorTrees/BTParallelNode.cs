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

		public BTParallelNode(string nodeName) : base(nodeName) {}

		public override void AddChild(BTNode child)
		{
		}
	}
}
