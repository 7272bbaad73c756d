namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using UnityEngine;

	[Serializable()]
	public class Expression
	{
		/// <summary>
		/// TIME stands for the current time; INVALID marks text that failed to parse.
		/// </summary>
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
		/// An atomic expression, such as a bracketed one, is kept whole when operator precedence is
		/// fixed.
		/// </summary>
		[SerializeField]
		private bool isAtomic;

		public Expression()
		{

		}

		/// <summary>
		/// True only for a single variable reference, not for expressions that only contain
		/// variables.
		/// </summary>
		public bool IsVariable { get { return type == ExpressionType.VARIABLE; } }
		public string VariableName 
		{ 
			get 
			{ 
				// Callers get null here rather than an exception, so check IsVariable first.
				if (type != ExpressionType.VARIABLE)
				{
					Debug.LogWarning("Attempted to access a variable name for a non-variable expression");
					return null;
				}

				return variable;
			}
		}

		public void Clear()
		{
			
		}

		public string ExpressionAsEntered
		{
			set {}
		}

		public void SetConstant(float k)
		{
			
		}

		public void SetVariable(string variable)
		{
			
		}

		public void SetTimeExpression()
		{
			
		}

		public void SetExpression(Expression expr1, Expression.OperatorType operatorType, Expression expr2, bool isAtomic)
		{
			
		}

		/// <summary>
		/// Reorders the subexpression tree so TIMES and DIVIDEDBY bind tighter than PLUS and MINUS.
		/// </summary>
		public void FixOperatorPrecedence()
		{
			
		}

		public void SetAtomic(bool isAtomic)
		{
			
		}

		public enum OperatorType { PLUS, MINUS, TIMES, DIVIDEDBY, NO_OP };
	}
}
