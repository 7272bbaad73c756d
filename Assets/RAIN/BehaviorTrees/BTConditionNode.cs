/*
 * Leaf node whose result is its parsed condition checked against the shared action context:
 * SUCCESS when true and FAILURE when false, never RUNNING.
 */
namespace RAIN.BehaviorTrees
{
	using RAIN.Action;
	using RAIN.Belief;
	using RAIN.Core;

	/// <summary>
	/// This node does not cause the mind's actor to do anything.
	/// </summary>
	public class BTConditionNode : BTNode
	{
		public const string NODETYPE = "condition";
		
		private ConditionalExpression condition;

		public BTConditionNode(string nodeName) : base(nodeName) {}

		public ConditionalExpression Conditional
		{
			get {return condition;}
		}

		public void SetExpression(string expression)
		{
			// When the parser rejects the text it still returns a condition, one that always
			// evaluates false.
			condition = ConditionalExpressionParser.Parse(expression);
		}

		public override ActionResult Execute(Agent agent, float deltaTime)
		{
			return condition.Evaluate(deltaTime, actionContext) ? ActionResult.SUCCESS : ActionResult.FAILURE;
		}
	}
}
