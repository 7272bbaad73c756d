/*
 * Holds a comparison between two expressions and evaluates it against an action context. The sides
 * and operator are set together through SetExpression, either directly or by parsing text in
 * ExpressionAsEntered. Evaluate recomputes both sides on every call and applies the operator.
 */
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
			set
			{
				ConditionalExpression parsed = ConditionalExpressionParser.Parse(value);
				SetExpression(parsed.expression1, parsed.compOp, parsed.expression2);
				expressionAsString = value;
			}
		}

		public void SetExpression(Expression expr1, ConditionalExpression.ComparisonType comparisonOperator, Expression expr2)
		{
			expression1 = expr1;
			compOp = comparisonOperator;
			expression2 = expr2;
		}

		/// <summary>
		/// Compares the two sides in the context; with NO_OP the first side is true when it is not 0.
		/// </summary>
		public bool Evaluate(float deltaTime, ActionContext context)
		{
			float a = expression1.Evaluate(deltaTime, context);
			// Without a right side, b is 0.
			float b = expression2 == null ? 0 : expression2.Evaluate(deltaTime, context);
			switch (compOp)
			{
				case ComparisonType.GT: return a > b;
				case ComparisonType.LT: return a < b;
				case ComparisonType.GE: return a >= b;
				case ComparisonType.LE: return a <= b;
				// EQ and NEQ compare floats exactly, so a value reached by arithmetic can miss by
				// a rounding error; APPROX and NAPPROX allow for that through Mathf.Approximately.
				case ComparisonType.EQ: return a == b;
				case ComparisonType.NEQ: return a != b;
				case ComparisonType.APPROX: return Mathf.Approximately(a, b);
				case ComparisonType.NAPPROX: return !Mathf.Approximately(a, b);
			}
			// NO_OP falls through to here: a variable holding 0.5 is true, and a missing one, read
			// as 0, is false.
			return a != 0;
		}

		public enum ComparisonType { GT, LT, GE, LE, EQ, NEQ, APPROX, NAPPROX, NO_OP};
	}
}
