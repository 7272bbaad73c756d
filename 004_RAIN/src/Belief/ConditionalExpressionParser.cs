namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using RAIN.Core;

	public static class ConditionalExpressionParser
	{
		/// <summary>
		/// Characters the parser splits the input on.
		/// </summary>
		private static char[] delimArray;

		static ConditionalExpressionParser()
		{

		}

		private class ConditionalExpressionParserException : Exception
		{
			public ConditionalExpressionParserException() : base() {}
		}
	}
}
