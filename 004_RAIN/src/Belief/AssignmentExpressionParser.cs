namespace RAIN.Belief
{
	using System;
	using RAIN.Action;
	using RAIN.Motion;

	public static class AssignmentExpressionParser
	{
		/// <summary>
		/// Characters the parser splits the input on.
		/// </summary>
		private static char[] delimArray;

		static AssignmentExpressionParser()
		{
		}

		private class AssignmentExpressionParserException : Exception
		{
			public AssignmentExpressionParserException() : base() {}
		}
	}
}
