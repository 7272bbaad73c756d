using Behave.Runtime;

/// <summary>
/// The shared id tables. The generated trees switch on these integer values directly, so
/// renumbering a member breaks every tree's setters.
/// </summary>
public class BLBehaviourLibraryPets
{
	/// <summary>
	/// Action ids run from 1 to 25, and decorator ids continue from 26 to 41, so no action and
	/// decorator share an id.
	/// </summary>
	public enum ActionType
	{
		Stop = 1,
		StartAnimation = 2,
		DieEffect = 3,
		NotifyDeath = 4,
		PetLoseExperience = 5,
		Wait = 6,
		Destroy = 7,
		StopFlying = 8,
		WalkRandomDir = 9,
		EnableBreath = 10,
		DragonSeekPlayer = 11,
		Jump = 12,
		Fly = 13,
		SeekPlayer = 14,
		TeleportToPlayer = 15,
		FlyRandomDir = 16,
		FlyRandomDirHorisontal = 17,
		FacePlayer = 18,
		DragonSeekTarget = 19,
		Attack = 20,
		EvadeTarget = 21,
		PetExperience = 22,
		SeekTarget = 23,
		/// <summary>
		/// This is a separate member from Stop = 1 with its own id. Names are case-sensitive, so
		/// the two do not merge.
		/// </summary>
		stop = 24,
		Unknown = 25
	}

	public enum ContextType
	{
		Unknown = 0
	}

	/// <summary>
	/// Decorators are stored in the D-prefixed slots of the trees, for example Duration = 30 in the
	/// wander tree.
	/// </summary>
	public enum DecoratorType
	{
		WhileAlive = 26,
		IfNotFlying = 27,
		IfFlying = 28,
		WhilePlayerInRange = 29,
		Duration = 30,
		WhilePlayerNotInRange = 31,
		IfPlayerHigh = 32,
		IfGrounded = 33,
		WhileTargetInRange = 34,
		WhileTargetNotInRange = 35,
		IfRandom = 36,
		IfMobHigh = 37,
		WhileNotHealth = 38,
		WhileHealth = 39,
		WhileNotCreative = 40,
		Unknown = 41
	}

	public enum PriorityType
	{
		PriorityOutput1 = 0,
		PriorityOutput2 = 1,
		PriorityOutput3 = 2,
		PriorityOutput4 = 3,
		PriorityOutput5 = 4,
		Unknown = 5
	}
	
	/// <summary>
	/// Tree ids are numbered separately from 0, so they can coincide with action or decorator ids.
	/// </summary>
	public enum TreeType
	{
		FLYING_DragonBehaviour = 0,
		FLYING_DragonDeath = 1,
		FLYING_DragonWander = 2,
		FLYING_DragonChaseEnemy = 3,
		FLYING_DragonWanderFly = 4,
		FLYING_DragonChaseEnemyFly = 5,
		FLYING_DragonAttack = 6,
		FLYING_DragonSpecialAction = 7,
		FLYING_DragonAttackFly = 8,
		FLYING_DragonSpecialActionFly = 9,
		FLYING_DragonFollowPlayer = 10,
		FLYING_DragonFollowPlayerFly = 11,
		FLYING_TeleportToPlayer = 12,
		FLYING_PlayerInRange = 13,
		FLYING_MobInRange = 14,
		FLYING_DragonEvadeEnemy = 15,
		FLYING_DragonEvadeEnemyFly = 16,
		SPIDER_SpiderBehaviour = 17,
		SPIDER_SpiderDeath = 18,
		SPIDER_SpiderWander = 19,
		SPIDER_SpiderChaseEnemy = 20,
		SPIDER_SpiderAttack = 21,
		SPIDER_SpiderSpecialAction = 22,
		SPIDER_SpiderFollowPlayer = 23,
		SPIDER_TeleportToPlayer = 24,
		SPIDER_SpiderEvadeEnemy = 25,
		ALIENDOG_AlienDogBehaviour = 26,
		ALIENDOG_Death = 27,
		ALIENDOG_Wander = 28,
		ALIENDOG_ChaseEnemy = 29,
		ALIENDOG_Attack = 30,
		ALIENDOG_SpecialAction = 31,
		ALIENDOG_FollowPlayer = 32,
		ALIENDOG_TeleportToPlayer = 33,
		ALIENDOG_EvadeEnemy = 34,
		DOG_DogBehaviour = 35,
		DOG_Death = 36,
		DOG_Wander = 37,
		DOG_FollowPlayer = 38,
		DOG_TeleportToPlayer = 39,
		DOG_EvadeEnemy = 40,
		CAT_CatBehaviour = 41,
		CAT_Death = 42,
		CAT_Wander = 43,
		CAT_FollowPlayer = 44,
		CAT_TeleportToPlayer = 45,
		CAT_EvadeEnemy = 46,
		Unknown = 47
	}

}
