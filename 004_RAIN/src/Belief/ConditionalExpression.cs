namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using RAIN.Core;
	using UnityEngine;

	[Serializable()]
	public class ConditionalExpression
	{
		[SerializeField]
		private string expressionAsString;
		[SerializeField]
		private Expression expression1;
		[SerializeField]
		private Expression expression2;
		[SerializeField]
		private ConditionalExpression.ComparisonType compOp;

		public ConditionalExpression()
		{

		}

		public string ExpressionAsEntered
		{
			set {}
		}

		public void SetExpression(Expression expr1, ConditionalExpression.ComparisonType comparisonOperator, Expression expr2)
		{
			
		}

		/// <summary>
		/// APPROX and NAPPROX compare within a tolerance; NO_OP means no comparison is set.
		/// </summary>
		public enum ComparisonType { GT, LT, GE, LE, EQ, NEQ, APPROX, NAPPROX, NO_OP};
	}
}
