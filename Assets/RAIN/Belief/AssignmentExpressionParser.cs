/*
 * Turns assignment text into an AssignmentExpression. It splits at '=', parses the right side as
 * an Expression, and reads the variable and any compound operator from the left side. Rejected
 * text is caught inside Parse, logged and replaced by a NO_OP assignment.
 */
namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using RAIN.Motion;

	public static class AssignmentExpressionParser
	{
		private static char[] delimArray;

		static AssignmentExpressionParser()
		{
			delimArray = new char[] { '=' };
		}

		/// <summary>
		/// Parses "variable op expression" with op one of = += -= *= /=; text without '=' is NO_OP.
		/// Text that does not parse gives a NO_OP assignment, which writes nothing, and a warning.
		/// </summary>
		public static AssignmentExpression Parse(string expression)
		{
			try
			{
				// Null text is read as empty. More than one '=' is rejected, so "x == 1" does not
				// parse.
				string[] parts = (expression ?? "").Split(delimArray);
				if (parts.Length > 2) throw new AssignmentExpressionParserException();
				// The last part is the value in both the one-part and the two-part form.
				Expression value = ExpressionParser.Parse(parts[parts.Length - 1]);
				if (!value.IsValid) throw new AssignmentExpressionParserException();
				if (parts.Length == 1) return new AssignmentExpression(null, AssignmentExpression.AssignmentType.NO_OP, value);
				string left = parts[0].Trim();
				int op = left.Length == 0 ? -1 : "=+-*/".IndexOf(left[left.Length - 1]);
				if (op > 0) left = left.Substring(0, left.Length - 1);
				Expression variable = ExpressionParser.Parse(left);
				// The left side must parse to a single variable, so "x + y = 1" is rejected.
				if (!variable.IsVariable) throw new AssignmentExpressionParserException();
				return new AssignmentExpression(variable.VariableName, (AssignmentExpression.AssignmentType)Math.Max(op, 0), value);
			}
			catch (AssignmentExpressionParserException)
			{
				UnityEngine.Debug.LogWarning("Assignment could not be parsed: " + expression);
				return new AssignmentExpression(null, AssignmentExpression.AssignmentType.NO_OP, null);
			}
		}

		private class AssignmentExpressionParserException : Exception
		{
			public AssignmentExpressionParserException() : base() {}
		}
	}
}
