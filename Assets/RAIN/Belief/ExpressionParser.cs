/*
 * Turns expression text into an Expression tree by recursive descent over a shared position index
 * that every helper advances by ref. ParseChain reads operands and operators, ParseOperand reads
 * one operand or a bracketed chain, and any ExpressionParserException thrown inside is caught in
 * Parse, which then returns an INVALID expression.
 */
namespace RAIN.Belief
{
	using System;
	using System.Globalization;
	using UnityEngine;

	public static class ExpressionParser
	{
		/// <summary>
		/// Parses constants, variables, "time", + - * / and brackets; text that does not parse gives an
		/// INVALID expression and a warning.
		/// </summary>
		public static Expression Parse(string expression)
		{
			try
			{
				int pos = 0;
				Expression result = ParseChain(expression ?? "", ref pos);
				// Text left over, such as an unmatched ")" in "a)", makes the whole input invalid.
				if (pos < (expression ?? "").Length) throw new ExpressionParserException();
				return result;
			}
			catch (ExpressionParserException)
			{
				Debug.LogWarning("Expression could not be parsed: " + expression);
				Expression invalid = new Expression();
				invalid.Clear();
				return invalid;
			}
		}

		/// <summary>
		/// Operands and operators left to right, up to the end or a closing bracket, then precedence fixed.
		/// </summary>
		private static Expression ParseChain(string text, ref int pos)
		{
			Expression result = ParseOperand(text, ref pos);
			// The loop stops at the end of the text or at ')'. The caller of a bracketed chain
			// steps past that ')'.
			while (SkipSpaces(text, ref pos) && text[pos] != ')')
			{
				int op = "+-*/".IndexOf(text[pos++]);
				if (op < 0) throw new ExpressionParserException();
				Expression chain = new Expression();
				chain.SetExpression(result, (Expression.OperatorType)op, ParseOperand(text, ref pos), false);
				result = chain;
			}
			// The chain is built left-leaning, so "a+b*c" is first (a+b)*c; fixing precedence
			// regroups it as a+(b*c).
			result.FixOperatorPrecedence();
			return result;
		}

		private static Expression ParseOperand(string text, ref int pos)
		{
			if (!SkipSpaces(text, ref pos)) throw new ExpressionParserException();
			Expression operand = new Expression();
			int start = pos;
			if (text[pos] == '(')
			{
				pos++;
				operand = ParseChain(text, ref pos);
				// Running out of text here means the bracket was never closed.
				if (!SkipSpaces(text, ref pos)) throw new ExpressionParserException();
				pos++;
				// Marking the group atomic keeps "(a+b)*c" from being regrouped.
				operand.SetAtomic(true);
			}
			else if (char.IsDigit(text[pos]) || text[pos] == '.' || text[pos] == '-')
			{
				// A leading '-' is read as a sign, so "-2" becomes a constant, while "-" alone
				// fails TryParse.
				float k;
				for (pos++; pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'); pos++) {}
				if (!float.TryParse(text.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out k))
					throw new ExpressionParserException();
				operand.SetConstant(k);
			}
			else if (char.IsLetter(text[pos]) || text[pos] == '_')
			{
				for (pos++; pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_'); pos++) {}
				string name = text.Substring(start, pos - start);
				// "time" in any letter case becomes the TIME expression rather than a variable.
				if (name.ToLowerInvariant() == "time") operand.SetTimeExpression();
				else operand.SetVariable(name);
			}
			else throw new ExpressionParserException();
			return operand;
		}

		private static bool SkipSpaces(string text, ref int pos)
		{
			while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
			// True means a character remains at pos to be read.
			return pos < text.Length;
		}

		/// <summary>
		/// Raised inside the parser to signal text it cannot parse.
		/// </summary>
		class ExpressionParserException : Exception
		{
			public ExpressionParserException() : base() {}
		}
	}
}
