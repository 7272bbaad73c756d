using System.Collections.Generic;

/// <summary>
/// The pets library's blackboards: one per data object the trees are reset with (one shared scope
/// for null), so trees handed the same data share a scope.
/// </summary>
public static class LibraryBehaviourLibraryPets
{
	public class Blackboard
	{
		/// <summary>Values written in this scope; LocalReset clears them.</summary>
		public readonly Dictionary<string, object> Local = new Dictionary<string, object>();

		public void LocalReset() { Local.Clear(); }
	}

	static readonly Blackboard unscoped = new Blackboard();
	static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Blackboard> scopes = new System.Runtime.CompilerServices.ConditionalWeakTable<object, Blackboard>();

	public static Blackboard ScopedBlackboard(object data)
	{
		return data == null ? unscoped : scopes.GetOrCreateValue(data);
	}
}
