namespace RAIN.BehaviorTrees
{
	using RAIN.Action;
	using RAIN.Belief;
	using RAIN.GOB.GOBTree;
	using RAIN.Core;
	using UnityEngine;

	/// <summary>
	/// BTLoader is a singleton that can load a behavior tree from xml
	/// </summary>
	public static class BTLoader
	{
		/// <summary>
		/// Names of XML elements and attributes, set in the static constructor.
		/// </summary>
		private static string NODE;
		private static string TYPE;
		private static string CLASS;
		private static string NAME;
		private static string ROOT;
		private static string PRE;
		private static string COUNT;
		private static string INSISTENCE;
		private static string PERSONALITYINFLUENCE;
		private static string TRAIT;
		private static string ISPOSITIVE;
		private static string EXPRESSION;
		private static string DEBUG;

		static BTLoader()
		{
		}
	}
}
