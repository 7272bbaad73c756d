/*
 * Defines the numeric ids the pet behaviour trees share and builds those trees for an agent.
 * ActionType (1 to 25) and DecoratorType (26 to 41) form one id space, so a tree's Set*Forward
 * switches can mix action and decorator cases. ContextType copies some action values and adds 42
 * and 43 above both ranges. InstantiateTree maps a TreeType to a tree class; for five of the cat
 * kinds it goes through ReflectByNodeName, which names each id after its enum member before the
 * agent is reflected. The static AIF, ATF and ARF fields hold default forwards built from the
 * Succeed and Ignore overloads.
 */
using Behave.Runtime;

public class BLBehaviourLibraryPets
{
	/// <summary>
	/// Leaf action ids. No member has the value 0, so an ActionType field left at its default, such
	/// as a tree's lastTickedAction before anything sets it, names no member, and Enum.GetName
	/// returns null for it.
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
		/// stop (24) and Stop (1) are separate members because enum names are case-sensitive;
		/// NodeOf maps "stop" to 24 and "Stop" to 1, and the default forwards below keep a separate
		/// entry for each.
		/// </summary>
		stop = 24,
		Unknown = 25,
		/// <summary>
		/// All five names share 25, so a value of 25 cannot be told apart by name;
		/// ReflectByNodeName leaves id 25 without a name from either enum.
		/// </summary>
		Null = Unknown, None = Unknown, NONE = Unknown, INVALID = Unknown
	}

	/// <summary>
	/// Context ids: Unknown (0) with its aliases, then copies of action ids 1 to 8 and 11 to 15
	/// under the same names, except that Stop appears as Stopped. WalkRandomDir (9), EnableBreath
	/// (10) and the actions above 15 have no context. Each is cast from ActionType, so renumbering
	/// an action moves its context too.
	/// </summary>
	public enum ContextType
	{
		Unknown = 0,
		Null = Unknown, None = Unknown, NONE = Unknown, NORMAL = Unknown,
		Stopped = (int)ActionType.Stop, StartAnimation = (int)ActionType.StartAnimation, DieEffect = (int)ActionType.DieEffect,
		NotifyDeath = (int)ActionType.NotifyDeath, PetLoseExperience = (int)ActionType.PetLoseExperience, Wait = (int)ActionType.Wait,
		Destroy = (int)ActionType.Destroy, StopFlying = (int)ActionType.StopFlying, DragonSeekPlayer = (int)ActionType.DragonSeekPlayer,
		Jump = (int)ActionType.Jump, Fly = (int)ActionType.Fly, SeekPlayer = (int)ActionType.SeekPlayer, TeleportToPlayer = (int)ActionType.TeleportToPlayer,
		/// <summary>
		/// Running (42) and Finished (43) lie above both the action range (1 to 25) and the
		/// decorator range (26 to 41), so neither equals any action or decorator id. C4T1 to C4T5
		/// report context 0 through ActiveContext whichever node is active.
		/// </summary>
		Running = 42,
		Finished = 43
	}

	/// <summary>
	/// Decorator ids start at 26, right after ActionType.Unknown, so no decorator shares a value
	/// with an action. A tree whose switch holds both kinds depends on this, as C4T2 does with
	/// Duration at 30 beside its actions: overlapping values would become duplicate case labels,
	/// which do not compile.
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
		/// <summary>
		/// Unknown is 41 here, but NodeOf never returns 41 for the name Unknown, because that name
		/// parses as ActionType.Unknown (25) first. The aliases on the next line share 41.
		/// </summary>
		Unknown = 41,
		Null = Unknown, None = Unknown, NONE = Unknown, INVALID = Unknown
	}

	public enum BehaviourType
	{
		PetAgressive = 0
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
	/// Tree kinds in five blocks of different sizes: 17 flying (0 to 16), 9 spider (17 to 25), 9
	/// alien-dog (26 to 34), 6 dog (35 to 40) and 6 cat (41 to 46). Unknown (47) is one past the
	/// last kind.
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

	/// <summary>
	/// The library's entry point: a new tree of the given type for the agent, with the agent's
	/// handlers bound. Tree class BTBehaviourLibraryPetsCxTy serves TreeType {C0: 0, C1: 17, C2: 26,
	/// C3: 35, C4: 41} + y; a type with no tree class here gives null, as Unknown does. The component
	/// trees (C1T7, C1T8, C2T0) bind nothing by reflection and are built through the constructor
	/// that sets up their context.
	/// </summary>
	public static Tree InstantiateTree(TreeType type, IAgent agent)
	{
		// Each call builds a new tree, so two calls for one agent give two trees with separate
		// state. Three valid kinds have no case and fall to default with null:
		// FLYING_DragonBehaviour (0), FLYING_DragonAttackFly (8) and FLYING_DragonSpecialActionFly
		// (9), so callers must handle null. Example of the class mapping: CAT_Wander is 43, which
		// is 41 + 2, giving BTBehaviourLibraryPetsC4T2.
		switch (type)
		{
			case TreeType.FLYING_DragonDeath: return new BTBehaviourLibraryPetsC0T1(agent, true);
			case TreeType.FLYING_DragonWander: return new BTBehaviourLibraryPetsC0T2(agent, true);
			case TreeType.FLYING_DragonChaseEnemy: return new BTBehaviourLibraryPetsC0T3(agent, true);
			case TreeType.FLYING_DragonWanderFly: return new BTBehaviourLibraryPetsC0T4(agent, true);
			case TreeType.FLYING_DragonChaseEnemyFly: return new BTBehaviourLibraryPetsC0T5(agent, true);
			case TreeType.FLYING_DragonAttack: return new BTBehaviourLibraryPetsC0T6(agent, true);
			case TreeType.FLYING_DragonSpecialAction: return new BTBehaviourLibraryPetsC0T7(agent, true);
			case TreeType.FLYING_DragonFollowPlayer: return new BTBehaviourLibraryPetsC0T10(agent, true);
			case TreeType.FLYING_DragonFollowPlayerFly: return new BTBehaviourLibraryPetsC0T11(agent, true);
			case TreeType.FLYING_TeleportToPlayer: return new BTBehaviourLibraryPetsC0T12(agent, true);
			case TreeType.FLYING_PlayerInRange: return new BTBehaviourLibraryPetsC0T13(agent, true);
			case TreeType.FLYING_MobInRange: return new BTBehaviourLibraryPetsC0T14(agent, true);
			case TreeType.FLYING_DragonEvadeEnemy: return new BTBehaviourLibraryPetsC0T15(agent, true);
			case TreeType.FLYING_DragonEvadeEnemyFly: return new BTBehaviourLibraryPetsC0T16(agent, true);
			case TreeType.SPIDER_SpiderBehaviour: return new BTBehaviourLibraryPetsC1T0(agent, true);
			case TreeType.SPIDER_SpiderDeath: return new BTBehaviourLibraryPetsC1T1(agent, true);
			case TreeType.SPIDER_SpiderWander: return new BTBehaviourLibraryPetsC1T2(agent, true);
			case TreeType.SPIDER_SpiderChaseEnemy: return new BTBehaviourLibraryPetsC1T3(agent, true);
			case TreeType.SPIDER_SpiderAttack: return new BTBehaviourLibraryPetsC1T4(agent, true);
			case TreeType.SPIDER_SpiderSpecialAction: return new BTBehaviourLibraryPetsC1T5(agent, true);
			case TreeType.SPIDER_SpiderFollowPlayer: return new BTBehaviourLibraryPetsC1T6(agent, true);
			case TreeType.SPIDER_TeleportToPlayer: return new BTBehaviourLibraryPetsC1T7(agent);
			case TreeType.SPIDER_SpiderEvadeEnemy: return new BTBehaviourLibraryPetsC1T8(agent);
			case TreeType.ALIENDOG_AlienDogBehaviour: return new BTBehaviourLibraryPetsC2T0(agent);
			case TreeType.ALIENDOG_Death: return new BTBehaviourLibraryPetsC2T1(agent, true);
			case TreeType.ALIENDOG_Wander: return new BTBehaviourLibraryPetsC2T2(agent, true);
			case TreeType.ALIENDOG_ChaseEnemy: return new BTBehaviourLibraryPetsC2T3(agent, true);
			case TreeType.ALIENDOG_Attack: return new BTBehaviourLibraryPetsC2T4(agent, true);
			case TreeType.ALIENDOG_SpecialAction: return new BTBehaviourLibraryPetsC2T5(agent, true);
			case TreeType.ALIENDOG_FollowPlayer: return new BTBehaviourLibraryPetsC2T6(agent, true);
			case TreeType.ALIENDOG_TeleportToPlayer: return new BTBehaviourLibraryPetsC2T7(agent, true);
			case TreeType.ALIENDOG_EvadeEnemy: return new BTBehaviourLibraryPetsC2T8(agent, true);
			case TreeType.DOG_DogBehaviour: return new BTBehaviourLibraryPetsC3T0(agent, true);
			case TreeType.DOG_Death: return new BTBehaviourLibraryPetsC3T1(agent, true);
			case TreeType.DOG_Wander: return new BTBehaviourLibraryPetsC3T2(agent, true);
			case TreeType.DOG_FollowPlayer: return new BTBehaviourLibraryPetsC3T3(agent, true);
			case TreeType.DOG_TeleportToPlayer: return new BTBehaviourLibraryPetsC3T4(agent, true);
			case TreeType.DOG_EvadeEnemy: return new BTBehaviourLibraryPetsC3T5(agent, true);
			case TreeType.CAT_CatBehaviour: return new BTBehaviourLibraryPetsC4T0(agent, true);
			// CAT_Death and the four cat kinds after it are built with the one-argument
			// constructor and then named by ReflectByNodeName, so their handler names come from
			// the enums rather than from the tree class. For CAT_Death, an agent method named
			// Destroy ends up in the C4T1 slot at id 47.
			case TreeType.CAT_Death: return ReflectByNodeName(new BTBehaviourLibraryPetsC4T1(agent), agent);
			case TreeType.CAT_Wander: return ReflectByNodeName(new BTBehaviourLibraryPetsC4T2(agent), agent);
			case TreeType.CAT_FollowPlayer: return ReflectByNodeName(new BTBehaviourLibraryPetsC4T3(agent), agent);
			case TreeType.CAT_TeleportToPlayer: return ReflectByNodeName(new BTBehaviourLibraryPetsC4T4(agent), agent);
			case TreeType.CAT_EvadeEnemy: return ReflectByNodeName(new BTBehaviourLibraryPetsC4T5(agent), agent);
			default: return null;
		}
	}

	/// <summary>
	/// The tickuration trees (C4T1-C4T5) look up on the agent the handler named in tickurations at
	/// each id their Set*Forward store under: the library names each id after the action or
	/// decorator the tree stores there, its enum value's name but in C4T1 (DieEffect under 7, Destroy
	/// under 47). The names are set before the agent is reflected.
	/// </summary>
	static Tree ReflectByNodeName(Tree tree, IAgent agent)
	{
		// 48 entries cover ids 0 to 47; the largest, 47, is the Destroy slot C4T1 uses. A new
		// array replaces whatever tickurations held, so each call builds the names afresh.
		tree.tickurations = new string[48];
		// Ids below 25 take ActionType names and ids above 25 take DecoratorType names; 25 itself
		// takes neither. Traced: 1 gives "Stop", 24 gives "stop" and 30 gives "Duration", while 0
		// and 42 to 47 match no member, so Enum.GetName returns null and the ?? stores an empty
		// string instead. A null entry would reach Type.GetMethod in ReflectForwards, which throws
		// ArgumentNullException for a null name.
		for (int id = 0; id < tree.tickurations.Length; id++)
			tree.tickurations[id] = (id < (int)ActionType.Unknown ? System.Enum.GetName(typeof(ActionType), id) : id > (int)ActionType.Unknown ? System.Enum.GetName(typeof(DecoratorType), id) : null) ?? "";
		// Index 7 first holds "Destroy", because ActionType.Destroy is 7, and is overwritten here;
		// index 3 loses the name DieEffect, and C4T1 has no case at 3. The is test also matches
		// any class derived from C4T1.
		if (tree is BTBehaviourLibraryPetsC4T1) { tree.tickurations[3] = ""; tree.tickurations[7] = "DieEffect"; tree.tickurations[47] = "Destroy"; }
		// ReflectForwards in C4T1 to C4T5 walks tickurations by index, so the slot a handler
		// reaches depends on where its name sits in this array, not on the method itself.
		tree.Reflect(agent);
		return tree;
	}

	/// <summary>
	/// The action or decorator a reflected handler serves: its name, less an Init or Reset prefix,
	/// is the member's name; 0 (no node) for any other name.
	/// </summary>
	internal static int NodeOf(string methodName)
	{
		// Init is checked before Reset, and only one prefix is stripped: "InitWait" becomes
		// "Wait", "ResetDuration" becomes "Duration", and "ResetInitWait" becomes "InitWait",
		// which parses as neither enum and gives 0. A null methodName throws
		// NullReferenceException at StartsWith.
		string node = methodName.StartsWith("Init") ? methodName.Substring(4) : methodName.StartsWith("Reset") ? methodName.Substring(5) : methodName;
		ActionType action; DecoratorType decorator;
		// ActionType is tried first, so a name in both enums resolves to the action: "Unknown"
		// gives 25, never 41. Enum.TryParse is case-sensitive in this form, so "stop" gives 24 and
		// "STOP" gives 0. It also accepts numeric text, so "Init7" gives 7 and "Init99" gives 99,
		// though no member has that value.
		return System.Enum.TryParse(node, out action) ? (int)action : System.Enum.TryParse(node, out decorator) ? (int)decorator : 0;
	}

	/// <summary>
	/// The library's default forwards, which the trees bind before the agent's own handlers are
	/// reflected: an init or tick succeeds and a reset does nothing.
	/// </summary>
	static BehaveResult Succeed(IAgent agent, Tree sender, object data) { return BehaveResult.Success; }
	/// <summary>
	/// The Succeed overloads, like the Ignore ones below, differ only in their parameter lists. A
	/// field initialised with the method group gets whichever overload matches its delegate type's
	/// signature, and the compiler rejects a field whose delegate type matches none.
	/// </summary>
	static BehaveResult Succeed(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) { return BehaveResult.Success; }
	static BehaveResult Succeed(IAgent agent, Tree sender, IAgent.Property key, object data) { return BehaveResult.Success; }
	static void Ignore(IAgent agent, Tree sender, object data) {}
	static void Ignore(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {}
	static void Ignore(IAgent agent, Tree sender, IAgent.Property key, object data) {}
	/// <summary>
	/// Each default is one static delegate shared by all trees and agents; because the field is
	/// readonly, other behaviour has to go into a tree's own slot. The names join a prefix with a
	/// node name: AIF and AIFS for init, ATF, ATFS and ATFP for tick, ARF, ARFS and ARFP for reset,
	/// matching the slot fields in the tree classes.
	/// </summary>
	public static readonly TickForward AIF_BLBehaviourLibraryPetsStop = Succeed, AIF_BLBehaviourLibraryPetsStartAnimation = Succeed, AIF_BLBehaviourLibraryPetsDieEffect = Succeed, AIF_BLBehaviourLibraryPetsNotifyDeath = Succeed, AIF_BLBehaviourLibraryPetsPetLoseExperience = Succeed, AIF_BLBehaviourLibraryPetsWait = Succeed, AIF_BLBehaviourLibraryPetsDestroy = Succeed, AIF_BLBehaviourLibraryPetsWalkRandomDir = Succeed, AIF_BLBehaviourLibraryPetsstop = Succeed, AIF_BLBehaviourLibraryPetsSeekTarget = Succeed, AIF_BLBehaviourLibraryPetsEvadeTarget = Succeed, AIF_BLBehaviourLibraryPetsAttack = Succeed, AIF_BLBehaviourLibraryPetsPetExperience = Succeed, AIF_BLBehaviourLibraryPetsDuration = Succeed, AIF_BLBehaviourLibraryPetsIfRandom = Succeed;
	/// <summary>
	/// Init has only long and short forms, because the trees' SetInitForward has no property
	/// overload.
	/// </summary>
	public static readonly TickForwardShort AIFS_BLBehaviourLibraryPetsStop = Succeed, AIFS_BLBehaviourLibraryPetsStartAnimation = Succeed, AIFS_BLBehaviourLibraryPetsDieEffect = Succeed, AIFS_BLBehaviourLibraryPetsNotifyDeath = Succeed, AIFS_BLBehaviourLibraryPetsPetLoseExperience = Succeed, AIFS_BLBehaviourLibraryPetsWait = Succeed, AIFS_BLBehaviourLibraryPetsDestroy = Succeed, AIFS_BLBehaviourLibraryPetsWalkRandomDir = Succeed, AIFS_BLBehaviourLibraryPetsstop = Succeed, AIFS_BLBehaviourLibraryPetsSeekTarget = Succeed, AIFS_BLBehaviourLibraryPetsEvadeTarget = Succeed, AIFS_BLBehaviourLibraryPetsAttack = Succeed, AIFS_BLBehaviourLibraryPetsPetExperience = Succeed, AIFS_BLBehaviourLibraryPetsDuration = Succeed, AIFS_BLBehaviourLibraryPetsIfRandom = Succeed;
	public static readonly TickForward ATF_BLBehaviourLibraryPetsStop = Succeed, ATF_BLBehaviourLibraryPetsStartAnimation = Succeed, ATF_BLBehaviourLibraryPetsDieEffect = Succeed, ATF_BLBehaviourLibraryPetsNotifyDeath = Succeed, ATF_BLBehaviourLibraryPetsPetLoseExperience = Succeed, ATF_BLBehaviourLibraryPetsWait = Succeed, ATF_BLBehaviourLibraryPetsDestroy = Succeed, ATF_BLBehaviourLibraryPetsWalkRandomDir = Succeed, ATF_BLBehaviourLibraryPetsstop = Succeed, ATF_BLBehaviourLibraryPetsSeekTarget = Succeed, ATF_BLBehaviourLibraryPetsEvadeTarget = Succeed, ATF_BLBehaviourLibraryPetsAttack = Succeed, ATF_BLBehaviourLibraryPetsPetExperience = Succeed, ATF_BLBehaviourLibraryPetsDuration = Succeed, ATF_BLBehaviourLibraryPetsIfRandom = Succeed;
	public static readonly TickForwardShort ATFS_BLBehaviourLibraryPetsStop = Succeed, ATFS_BLBehaviourLibraryPetsStartAnimation = Succeed, ATFS_BLBehaviourLibraryPetsDieEffect = Succeed, ATFS_BLBehaviourLibraryPetsNotifyDeath = Succeed, ATFS_BLBehaviourLibraryPetsPetLoseExperience = Succeed, ATFS_BLBehaviourLibraryPetsWait = Succeed, ATFS_BLBehaviourLibraryPetsDestroy = Succeed, ATFS_BLBehaviourLibraryPetsWalkRandomDir = Succeed, ATFS_BLBehaviourLibraryPetsstop = Succeed, ATFS_BLBehaviourLibraryPetsSeekTarget = Succeed, ATFS_BLBehaviourLibraryPetsEvadeTarget = Succeed, ATFS_BLBehaviourLibraryPetsAttack = Succeed, ATFS_BLBehaviourLibraryPetsPetExperience = Succeed, ATFS_BLBehaviourLibraryPetsDuration = Succeed, ATFS_BLBehaviourLibraryPetsIfRandom = Succeed;
	public static readonly TickForwardProperty ATFP_BLBehaviourLibraryPetsStop = Succeed, ATFP_BLBehaviourLibraryPetsStartAnimation = Succeed, ATFP_BLBehaviourLibraryPetsDieEffect = Succeed, ATFP_BLBehaviourLibraryPetsNotifyDeath = Succeed, ATFP_BLBehaviourLibraryPetsPetLoseExperience = Succeed, ATFP_BLBehaviourLibraryPetsWait = Succeed, ATFP_BLBehaviourLibraryPetsDestroy = Succeed, ATFP_BLBehaviourLibraryPetsWalkRandomDir = Succeed, ATFP_BLBehaviourLibraryPetsstop = Succeed, ATFP_BLBehaviourLibraryPetsSeekTarget = Succeed, ATFP_BLBehaviourLibraryPetsEvadeTarget = Succeed, ATFP_BLBehaviourLibraryPetsAttack = Succeed, ATFP_BLBehaviourLibraryPetsPetExperience = Succeed, ATFP_BLBehaviourLibraryPetsDuration = Succeed, ATFP_BLBehaviourLibraryPetsIfRandom = Succeed;
	public static readonly ResetForward ARF_BLBehaviourLibraryPetsStop = Ignore, ARF_BLBehaviourLibraryPetsStartAnimation = Ignore, ARF_BLBehaviourLibraryPetsDieEffect = Ignore, ARF_BLBehaviourLibraryPetsNotifyDeath = Ignore, ARF_BLBehaviourLibraryPetsPetLoseExperience = Ignore, ARF_BLBehaviourLibraryPetsWait = Ignore, ARF_BLBehaviourLibraryPetsDestroy = Ignore, ARF_BLBehaviourLibraryPetsWalkRandomDir = Ignore, ARF_BLBehaviourLibraryPetsstop = Ignore, ARF_BLBehaviourLibraryPetsSeekTarget = Ignore, ARF_BLBehaviourLibraryPetsEvadeTarget = Ignore, ARF_BLBehaviourLibraryPetsAttack = Ignore, ARF_BLBehaviourLibraryPetsPetExperience = Ignore, ARF_BLBehaviourLibraryPetsDuration = Ignore, ARF_BLBehaviourLibraryPetsIfRandom = Ignore;
	public static readonly ResetForwardShort ARFS_BLBehaviourLibraryPetsStop = Ignore, ARFS_BLBehaviourLibraryPetsStartAnimation = Ignore, ARFS_BLBehaviourLibraryPetsDieEffect = Ignore, ARFS_BLBehaviourLibraryPetsNotifyDeath = Ignore, ARFS_BLBehaviourLibraryPetsPetLoseExperience = Ignore, ARFS_BLBehaviourLibraryPetsWait = Ignore, ARFS_BLBehaviourLibraryPetsDestroy = Ignore, ARFS_BLBehaviourLibraryPetsWalkRandomDir = Ignore, ARFS_BLBehaviourLibraryPetsstop = Ignore, ARFS_BLBehaviourLibraryPetsSeekTarget = Ignore, ARFS_BLBehaviourLibraryPetsEvadeTarget = Ignore, ARFS_BLBehaviourLibraryPetsAttack = Ignore, ARFS_BLBehaviourLibraryPetsPetExperience = Ignore, ARFS_BLBehaviourLibraryPetsDuration = Ignore, ARFS_BLBehaviourLibraryPetsIfRandom = Ignore;
	public static readonly ResetForwardProperty ARFP_BLBehaviourLibraryPetsStop = Ignore, ARFP_BLBehaviourLibraryPetsStartAnimation = Ignore, ARFP_BLBehaviourLibraryPetsDieEffect = Ignore, ARFP_BLBehaviourLibraryPetsNotifyDeath = Ignore, ARFP_BLBehaviourLibraryPetsPetLoseExperience = Ignore, ARFP_BLBehaviourLibraryPetsWait = Ignore, ARFP_BLBehaviourLibraryPetsDestroy = Ignore, ARFP_BLBehaviourLibraryPetsWalkRandomDir = Ignore, ARFP_BLBehaviourLibraryPetsstop = Ignore, ARFP_BLBehaviourLibraryPetsSeekTarget = Ignore, ARFP_BLBehaviourLibraryPetsEvadeTarget = Ignore, ARFP_BLBehaviourLibraryPetsAttack = Ignore, ARFP_BLBehaviourLibraryPetsPetExperience = Ignore, ARFP_BLBehaviourLibraryPetsDuration = Ignore, ARFP_BLBehaviourLibraryPetsIfRandom = Ignore;
}
