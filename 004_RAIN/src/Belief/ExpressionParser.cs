namespace RAIN.Belief
{
	using System;

	public static class ExpressionParser
	{
		/// <summary>
		/// Raised inside the parser to signal text it cannot parse.
		/// </summary>
		class ExpressionParserException : Exception
		{
			public ExpressionParserException() : base() {}
		}
	}
}
