/*
 * Path constants for the AI asset folders (actions, scripts, cache, navigation and behavior tree
 * files), plus a name prefix for behavior tree GUI textures.
 */
#pragma warning disable 1591
using UnityEngine;

namespace RAIN.Core
{
	public static class FileManager
	{
		public const string ACTIONS = "Assets/AI/Actions/";

		public const string MISCSCRIPTS = "Assets/AI/Scripts/";

		public const string RAINCACHE = "Assets/AI/Cache/";

       	public const string NAVFILES = "Assets/AI/Resources/Navigation/";

       	public const string BEHAVIORFILES = "Assets/AI/Resources/BehaviorTrees/";
		
		public const string GUITEXTURES = "";
		
		public const string BEHAVIORTREEGUITEXTURES = "behaviortree_";
	}
}
#pragma warning restore 1591
