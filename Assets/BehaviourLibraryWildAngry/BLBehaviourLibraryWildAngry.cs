/*
 * Defines the integer kinds of one behaviour library (actions, contexts, decorators, priorities
 * and trees) and builds a tree object from a tree kind. InstantiateTree has a class only for
 * WILD_BearBehaviour, so every other kind, Unknown included, yields null.
 */
using Behave.Runtime;

#pragma warning disable 168

public class BLBehaviourLibraryWildAngry
{
	/// <summary>
	/// Every Unknown member sits one past the highest named value of its enum. For example,
	/// ActionType runs 1 to 14 and its Unknown is 0xF, which is 15.
	/// </summary>
	public enum ActionType
	{
		StartAnimation = 1,
		WalkRandomDir = 2,
		Wait = 3,
		Stop = 4,
		SeekTarget = 5,
		Attack = 6,
		EvadeTarget = 7,
		Destroy = 8,
		NotifyDeath = 9,
		AdjustExperience = 10,
		DieEffect = 11,
		Taunt = 12,
		SendMessage = 13,
		RandomRotate = 14,
		Unknown = 0xF,
	}
	
	public enum ContextType
	{
		WhileNotHitSeq = 0,
		Unknown = 0x1,
	}
	
	/// <summary>
	/// Decorator values start at 16, so they never overlap ActionType values.
	/// </summary>
	public enum DecoratorType
	{
		Duration = 16,
		WhileAlive = 17,
		WhileTargetNotInRange = 18,
		WhileTargetInRange = 19,
		WhileHealth = 20,
		WhileNotHealth = 21,
		WhileNotCreative = 22,
		WhileTargetIsPlayer = 23,
		WhileTargetNotPlayer = 24,
		WhileNotAngry = 25,
		Unknown = 0x1A,
	}
	
	/// <summary>
	/// The member names don't follow their values: PriorityOutput3 is 1 and PriorityOutput2 is 2.
	/// </summary>
	public enum PriorityType
	{
		PriorityOutput1 = 0,
		PriorityOutput3 = 1,
		PriorityOutput2 = 2,
		PriorityOutput4 = 3,
		PriorityOutput5 = 4,
		Unknown = 0x5,
	}
	
	public enum TreeType
	{
		WILD_PantherWander = 0,
		WILD_PantherChase = 1,
		WILD_PantherEvade = 2,
		WILD_PantherBehaviour = 3,
		WILD_PantherDeath = 4,
		WILD_TigerBehaviour = 5,
		WILD_TigerChase = 6,
		WILD_TigerDeath = 7,
		WILD_TigerEvade = 8,
		WILD_TigerWander = 9,
		WILD_FeralPigBehaviour = 10,
		WILD_FeralPigChase = 11,
		WILD_FeralPigDeath = 12,
		WILD_FeralPigEvade = 13,
		WILD_FeralPigWander = 14,
		WILD_PantherWanderClose = 15,
		WILD_BearBehaviour = 16,
		WILD_BearChase = 17,
		WILD_BearDeath = 18,
		WILD_BearEvade = 19,
		WILD_BearWander = 20,
		WILD_FeralPigAgressive = 21,
		Unknown = 0x16,
	}

	/// <summary>
	/// The tree of the given type for the agent, its hooks reflected from the agent; null for a
	/// type with no tree class here. C0T9 reports itself as WILD_BearBehaviour.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, IAgent agent)
	{
		switch (treeType)
		{
			case TreeType.WILD_BearBehaviour: return new BTBehaviourLibraryWildAngryC0T9(agent, true);
		}
		return null;
	}
}
