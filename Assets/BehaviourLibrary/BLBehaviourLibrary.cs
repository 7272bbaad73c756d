using Behave.Runtime;

/// <summary>
/// Ids shared by the trees of the BehaviourLibrary. Actions and decorators follow the order of the
/// agent hooks in BABehaviourLibrary_BehaviourImpl; decorator ids continue after the actions, so the
/// two never overlap.
/// </summary>
public class BLBehaviourLibrary
{
	public enum ActionType
	{
		StartAnimation = 1,
		WalkRandomDir,
		Wait,
		Stop,
		SeekTarget,
		Attack,
		EvadeTarget,
		Destroy,
		NotifyDeath,
		AdjustExperience,
		DieEffect,
		SendMessage,
		StartAnimationOnce,
		RandomRotate,
		SpawnChild,
		JumpTowardTarget,
		DragonSeekTarget,
		Jump,
		FlyRandomDirHorisontal,
		SeekPlayer,
		DragonSeekPlayer,
		PetExperience,
		PetLoseExperience,
		FacePlayer,
		/// <summary>
		/// None is one past the last action, 25.
		/// </summary>
		None,
	}

	public enum ContextType
	{
		SLBehaviourLibrary = 0,
		MLBehaviourLibrary = 1,
	}

	public enum DecoratorType
	{
		Duration = 26,
		WhileAlive,
		WhileTargetNotInRange,
		WhileTargetInRange,
		WhileHealth,
		WhileNotHealth,
		WhileNotCreative,
		WhileTargetIsPlayer,
		WhileTargetNotPlayer,
		WhileNotAngry,
		IfCanAttack,
		WhilePlayerInRange,
		WhilePlayerNotInRange,
		IfMobHigh,
		IfTargetHigh,
		IfPlayerHigh,
		WhileNotHit,
		/// <summary>
		/// None is one past the last decorator, 43.
		/// </summary>
		None,
	}

	/// <summary>
	/// One tree per context: C0T0 runs in SLBehaviourLibrary, C0T1 in MLBehaviourLibrary.
	/// </summary>
	public enum TreeType
	{
		SLBehaviourLibrary = 0,
		MLBehaviourLibrary = 1,
		Unknown = 2,
	}

	/// <summary>
	/// The tree of the given type for the agent, its handlers reflected from the agent; null for a
	/// type with no tree class.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, IAgent agent)
	{
		switch (treeType) {
			case TreeType.SLBehaviourLibrary: return new BTBehaviourLibraryC0T0(agent, true);
			case TreeType.MLBehaviourLibrary: return new BTBehaviourLibraryC0T1(agent, true);
		}
		return null;
	}
}
