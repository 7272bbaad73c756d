/*
 * A numeric expression tree evaluated against an action context. Each instance is a constant, a
 * variable, the frame's deltaTime, a binary operation over two sub-expressions, or invalid. The
 * Set methods Clear first so only one kind's data is held, and ExpressionAsEntered copies every
 * field from a freshly parsed expression. FixOperatorPrecedence reshapes a tree built left to
 * right so that times and divide bind tighter than plus and minus, unless the left side is marked
 * atomic.
 */
namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using UnityEngine;

	[Serializable()]
	public class Expression
	{
		internal enum ExpressionType { CONSTANT, VARIABLE, COMPLEX, TIME, INVALID };

		[SerializeField]
		private string expressionAsString;
		[SerializeField]
		private ExpressionType type;
		[SerializeField]
		private float constant;
		[SerializeField]
		private string variable;
		[SerializeField]
		private Expression subExpr1;
		[SerializeField]
		private Expression subExpr2;
		[SerializeField]
		private Expression.OperatorType operatorType;

		/// <summary>
		/// Marks a COMPLEX expression that FixOperatorPrecedence keeps whole when it is the left
		/// side of a times or divide.
		/// </summary>
		[SerializeField]
		private bool isAtomic;

		public Expression()
		{

		}

		public bool IsVariable { get { return type == ExpressionType.VARIABLE; } }
		public string VariableName 
		{ 
			get 
			{ 
				if (type != ExpressionType.VARIABLE)
				{
					Debug.LogWarning("Attempted to access a variable name for a non-variable expression");
					return null;
				}

				return variable;
			}
		}

		/// <summary>
		/// A new Expression has type CONSTANT, the enum's first value, with constant 0; only Clear
		/// marks it INVALID.
		/// </summary>
		internal bool IsValid { get { return type != ExpressionType.INVALID; } }

		public void Clear()
		{
			type = ExpressionType.INVALID;
			constant = 0;
			variable = null;
			subExpr1 = subExpr2 = null;
			operatorType = OperatorType.NO_OP;
			isAtomic = false;
		}

		public string ExpressionAsEntered
		{
			set
			{
				Expression parsed = ExpressionParser.Parse(value);
				type = parsed.type;
				constant = parsed.constant;
				variable = parsed.variable;
				subExpr1 = parsed.subExpr1;
				subExpr2 = parsed.subExpr2;
				operatorType = parsed.operatorType;
				isAtomic = parsed.isAtomic;
				expressionAsString = value;
			}
		}

		public void SetConstant(float k)
		{
			Clear();
			type = ExpressionType.CONSTANT;
			constant = k;
		}

		public void SetVariable(string variable)
		{
			Clear();
			type = ExpressionType.VARIABLE;
			this.variable = variable;
		}

		public void SetTimeExpression()
		{
			Clear();
			type = ExpressionType.TIME;
		}

		public void SetExpression(Expression expr1, Expression.OperatorType operatorType, Expression expr2, bool isAtomic)
		{
			Clear();
			type = ExpressionType.COMPLEX;
			subExpr1 = expr1;
			this.operatorType = operatorType;
			subExpr2 = expr2;
			this.isAtomic = isAtomic;
		}

		/// <summary>
		/// The value against the context; TIME is the frame's deltaTime and INVALID gives 0.
		/// </summary>
		public float Evaluate(float deltaTime, ActionContext context)
		{
			switch (type)
			{
				case ExpressionType.CONSTANT: return constant;
				// A missing variable reads as 0 through GetContextItem's default.
				case ExpressionType.VARIABLE: return context.GetContextItem<float>(variable);
				case ExpressionType.TIME: return deltaTime;
				case ExpressionType.COMPLEX:
					float a = subExpr1.Evaluate(deltaTime, context);
					// A null right side counts as 0.
					float b = subExpr2 == null ? 0 : subExpr2.Evaluate(deltaTime, context);
					switch (operatorType)
					{
						case OperatorType.PLUS: return a + b;
						case OperatorType.MINUS: return a - b;
						case OperatorType.TIMES: return a * b;
						// Float division by 0 gives infinity or NaN rather than an exception.
						case OperatorType.DIVIDEDBY: return a / b;
					}
					// NO_OP gives the left side alone.
					return a;
			}
			return 0;
		}

		public void FixOperatorPrecedence()
		{
			if (type != ExpressionType.COMPLEX) return;
			subExpr1.FixOperatorPrecedence();
			subExpr2.FixOperatorPrecedence();
			// Example: "a + b * c" read left to right is TIMES over PLUS(a, b) and c. It is
			// rewritten as PLUS(a, TIMES(b, c)), so with a=1, b=2 and c=3 the value goes from 9 to
			// 7.
			if ((operatorType == OperatorType.TIMES || operatorType == OperatorType.DIVIDEDBY) && subExpr1.type == ExpressionType.COMPLEX && !subExpr1.isAtomic
				&& (subExpr1.operatorType == OperatorType.PLUS || subExpr1.operatorType == OperatorType.MINUS))
			{
				// (a + b) * c as parsed left to right becomes a + (b * c)
				Expression right = new Expression();
				right.SetExpression(subExpr1.subExpr2, operatorType, subExpr2, false);
				// The new node is fixed again because b may itself be a non-atomic plus or minus
				// that the times has to reach into.
				right.FixOperatorPrecedence();
				SetExpression(subExpr1.subExpr1, subExpr1.operatorType, right, isAtomic);
			}
		}

		public void SetAtomic(bool isAtomic)
		{
			this.isAtomic = isAtomic;
		}

		public enum OperatorType { PLUS, MINUS, TIMES, DIVIDEDBY, NO_OP };
	}
}
