namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using RAIN.Core;
	using UnityEngine;

	/// <summary>
	/// Serializable so Unity keeps the parsed parts and the source text together.
	/// </summary>
	[Serializable()]
	public class AssignmentExpression
	{
		[SerializeField]
		private string expressionAsString;
		[SerializeField]
		private Expression expression;
		[SerializeField]
		private AssignmentExpression.AssignmentType assignOp;
		[SerializeField]
		private string assignTo;

		public AssignmentExpression()
		{

		}

		public AssignmentExpression(string variable, AssignmentType assignmentOperator, Expression expr2) 
		{
		
		}

		public string ExpressionAsEntered
		{
			set {}
		}

		/// <summary>
		/// The value is read from fromContext and written to toContext; min and max bound the value
		/// stored.
		/// </summary>
		public void Evaluate(float deltaTime, float minValue, float maxValue, ActionContext fromContext, ActionContext toContext)
		{
			
		}

		/// <summary>
		/// NO_OP marks an expression with no assignment operator.
		/// </summary>
		public enum AssignmentType { EQ, PLUSEQ, MINUSEQ, TIMESEQ, DIVIDEEQ, NO_OP };
	}
}
