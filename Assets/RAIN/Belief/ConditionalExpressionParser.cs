namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using RAIN.Core;
	using UnityEngine;

	public static class ConditionalExpressionParser
	{
		/// <summary>
		/// Characters the parser splits the input on.
		/// </summary>
		private static char[] delimArray;

		/// <summary>
		/// Operator texts in the order of ComparisonType.
		/// </summary>
		private static string[] operators;

		static ConditionalExpressionParser()
		{
			delimArray = new char[] { '>', '<', '=', '!', '~' };
			operators = new string[] { ">", "<", ">=", "<=", "==", "!=", "~=", "!~" };
		}

		/// <summary>
		/// Parses "expression operator expression" (or one expression, NO_OP); text that does not parse
		/// gives a condition over an INVALID expression, which is false, and a warning.
		/// </summary>
		public static ConditionalExpression Parse(string expression)
		{
			ConditionalExpression result = new ConditionalExpression();
			try
			{
				string text = expression ?? "";
				int start = text.IndexOfAny(delimArray), end = start;
				int op = (int)ConditionalExpression.ComparisonType.NO_OP;
				Expression expr2 = null;
				if (start >= 0)
				{
					while (end < text.Length && Array.IndexOf(delimArray, text[end]) >= 0) end++;
					op = Array.IndexOf(operators, text.Substring(start, end - start));
					expr2 = ExpressionParser.Parse(text.Substring(end));
					text = text.Substring(0, start);
				}
				Expression expr1 = ExpressionParser.Parse(text);
				if (op < 0 || !expr1.IsValid || (expr2 != null && !expr2.IsValid)) throw new ConditionalExpressionParserException();
				result.SetExpression(expr1, (ConditionalExpression.ComparisonType)op, expr2);
			}
			catch (ConditionalExpressionParserException)
			{
				Debug.LogWarning("Condition could not be parsed: " + expression);
				Expression invalid = new Expression();
				invalid.Clear();
				result.SetExpression(invalid, ConditionalExpression.ComparisonType.NO_OP, null);
			}
			return result;
		}

		private class ConditionalExpressionParserException : Exception
		{
			public ConditionalExpressionParserException() : base() {}
		}
	}
}
