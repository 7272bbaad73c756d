/*
 * Applies "variable op expression" to an action context. The right side is evaluated in one
 * context and combined with the variable's old value from another by =, +=, -=, *= or /=. The
 * result is clamped and stored back. ExpressionAsEntered parses text and takes its parts.
 */
namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using RAIN.Core;
	using UnityEngine;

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

		public AssignmentExpression(string variable, AssignmentType assignmentOperator, Expression expr) 
		{
			assignTo = variable;
			assignOp = assignmentOperator;
			expression = expr;
		}

		public string ExpressionAsEntered
		{
			set
			{
				AssignmentExpression parsed = AssignmentExpressionParser.Parse(value);
				assignTo = parsed.assignTo;
				assignOp = parsed.assignOp;
				expression = parsed.expression;
				expressionAsString = value;
			}
		}

		public void Evaluate(float deltaTime, float minValue, float maxValue, ActionContext fromContext, ActionContext toContext)
		{
			// NO_OP writes nothing. An unparsed assignment carries it, so its null expression is
			// never evaluated.
			if (assignOp == AssignmentType.NO_OP) return;
			float value = expression.Evaluate(deltaTime, fromContext);
			// A missing variable reads as 0, so x += 2 on an empty context stores 2.
			float old = toContext.GetContextItem<float>(assignTo);
			switch (assignOp)
			{
				case AssignmentType.PLUSEQ: value = old + value; break;
				case AssignmentType.MINUSEQ: value = old - value; break;
				case AssignmentType.TIMESEQ: value = old * value; break;
				// EQ matches no case and stores the new value alone. A nonzero old value divided
				// by 0 gives infinity, which the clamp pulls to minValue or maxValue.
				case AssignmentType.DIVIDEEQ: value = old / value; break;
			}
			// Example: old 10 with *= 3 and a range of 0 to 20 gives 30, stored as 20.
			toContext.SetContextItem(assignTo, Mathf.Clamp(value, minValue, maxValue));
		}

		public enum AssignmentType { EQ, PLUSEQ, MINUSEQ, TIMESEQ, DIVIDEEQ, NO_OP };
	}
}
