/*
 * Defines numeric ids for behaviour-tree actions, decorators, priorities, trees and contexts, and
 * builds the tree object for one of those tree ids. InstantiateTree turns a TreeType into a
 * BTBehaviourLibraryPrehistoricC1T9 for FLYING_DragonWanderFly. That tree class keeps a set of
 * delegate slots, called forwards, for each of four actions and two decorators. The Set*Forward
 * overrides fill these slots by numeric id, and ReflectForwards fills the plain init slots by
 * method name from a target object. Reset and ResetAgent then set per-node flags, and for some
 * nodes an index that holds this tree's own type id.
 */
using Behave.Runtime;

public class BLBehaviourLibraryPrehistoric
{
	/// <summary>
	/// Action ids run from 1 to 22. Decorator ids continue from 23, so both enums share one integer
	/// range with no overlap. The Set*Forward switches below depend on this, because each switch
	/// mixes cases from both enums, and a repeated case value would not compile.
	/// </summary>
	public enum ActionType
	{
		StartAnimation = 1,
		WalkRandomDir = 2,
		Stop = 3,
		Wait = 4,
		RandomRotate = 5,
		SeekTarget = 6,
		Attack = 7,
		EvadeTarget = 8,
		DieEffect = 9,
		NotifyDeath = 10,
		AdjustExperience = 11,
		Destroy = 12,
		SpawnChild = 13,
		LookAtTarget = 14,
		StopFlying = 15,
		EnableBreath = 16,
		DragonSeekTarget = 17,
		Jump = 18,
		Fly = 19,
		FlyRandomDir = 20,
		FlyRandomDirHorisontal = 21,
		Unknown = 22,
	}

	/// <summary>
	/// Starts at 23, one past ActionType.Unknown (22), so that no decorator id equals an action id.
	/// Any new action would need these values moved up to keep the ranges apart.
	/// </summary>
	public enum DecoratorType
	{
		WhileAlive = 23,
		WhileTargetNotInRange = 24,
		Duration = 25,
		WhileTargetInRange = 26,
		WhileHealth = 27,
		WhileNotHealth = 28,
		WhileNotCreative = 29,
		IfNotFlying = 30,
		IfFlying = 31,
		IfRandom = 32,
		IfTargetHigh = 33,
		IfGrounded = 34,
		Unknown = 35,
	}

	/// <summary>
	/// Unlike the action and decorator ids, these start at 0. Unknown (8) is one past the last real
	/// entry, p2.
	/// </summary>
	public enum PriorityType
	{
		PriorityOutput1 = 0,
		PriorityOutput2 = 1,
		PriorityOutput3 = 2,
		PriorityOutput4 = 3,
		PriorityOutput5 = 4,
		PriorityOutput6 = 5,
		p1 = 6,
		p2 = 7,
		Unknown = 8,
	}

	/// <summary>
	/// Tree ids run from 0 to 40, with Unknown at 41. Value 34, FLYING_DragonWanderFly, is the one
	/// that InstantiateTree builds and that Reset6, Reset7, Reset8 and Reset11 store in their idx
	/// fields.
	/// </summary>
	public enum TreeType
	{
		PREHISTORIC_SnakeBehaviour = 0,
		PREHISTORIC_SnakeChase = 1,
		PREHISTORIC_SnakeEvade = 2,
		PREHISTORIC_SnakeWander = 3,
		PREHISTORIC_TRexBehaviour = 4,
		PREHISTORIC_TRexChase = 5,
		PREHISTORIC_Death = 6,
		PREHISTORIC_TRexWander = 7,
		PREHISTORIC_HydraBehaviour = 8,
		PREHISTORIC_HydraChase = 9,
		PREHISTORIC_HydraWander = 10,
		PREHISTORIC_BugBehaviour = 11,
		PREHISTORIC_BugEvade = 12,
		PREHISTORIC_BugChase = 13,
		PREHISTORIC_BugWander = 14,
		PREHISTORIC_BasiliskBehaviour = 15,
		PREHISTORIC_BasiliskChase = 16,
		PREHISTORIC_BasiliskEvade = 17,
		PREHISTORIC_BasiliskWander = 18,
		PREHISTORIC_BasiliskDeath = 19,
		PREHISTORIC_TRexAttack = 20,
		PREHISTORIC_TRexChooseAttack = 21,
		PREHISTORIC_HydraAttack = 22,
		PREHISTORIC_HydraChooseAttack = 23,
		PREHISTORIC_HydraSpecialAttack = 24,
		FLYING_DragonBehaviour = 25,
		FLYING_DragonDeath = 26,
		FLYING_BatWander = 27,
		FLYING_BatDeath = 28,
		FLYING_BatBehaviour = 29,
		FLYING_BatEvade = 30,
		FLYING_BatChase = 31,
		FLYING_DragonWander = 32,
		FLYING_DragonChase = 33,
		FLYING_DragonWanderFly = 34,
		FLYING_DragonChaseFly = 35,
		FLYING_DragonAttack = 36,
		FLYING_DragonSpecialAction = 37,
		FLYING_DragonAttackFly = 38,
		FLYING_DragonSpecialActionFly = 39,
		FLYING_DragonTargetNotInRange = 40,
		Unknown = 41,
	}

	/// <summary>
	/// Unknown (0) is the only context, and it is the value that ActiveContext returns.
	/// </summary>
	public enum ContextType
	{
		Unknown = 0,
	}

	/// <summary>
	/// The tree of the given type for the agent, its forwards reflected from the agent; null for a
	/// type with no tree class here. Collection 1 starts at FLYING_DragonBehaviour (25), so C1T9 is
	/// FLYING_DragonWanderFly.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, IAgent agent)
	{
		// There is a single case. Every other TreeType, including Unknown and the other 40 listed
		// trees, falls through to the null return below.
		switch (treeType)
		{
			case TreeType.FLYING_DragonWanderFly: return new BTBehaviourLibraryPrehistoricC1T9(agent, true);
		}
		// Callers must check for null before using the result, because most tree types reach this
		// line.
		return null;
	}
}

/// <summary>
/// BTBehaviourLibraryPrehistoricC1T9
/// </summary>
public class BTBehaviourLibraryPrehistoricC1T9 : Behave.Runtime.Tree
{
	
	/// <summary>
	/// All three constructors pass the same value, 2, to the base tree as its priority. The first
	/// two hand the agent on; the first reflects its forwards when reflectAgent is set.
	/// </summary>
	internal BTBehaviourLibraryPrehistoricC1T9(Behave.Runtime.IAgent agent, bool reflectAgent) : 
			base(agent, 2, reflectAgent)
	{
	}
	
	/// <summary>
	/// Passes the agent and priority 2 but no reflection flag. What happens to the forwards in that
	/// case is up to the base Tree.
	/// </summary>
	internal BTBehaviourLibraryPrehistoricC1T9(Behave.Runtime.IAgent agent) : 
			base(agent, 2)
	{
	}
	
	/// <summary>
	/// Builds the tree with no agent, passing only priority 2.
	/// </summary>
	internal BTBehaviourLibraryPrehistoricC1T9() : 
			base(2)
	{
	}
	
	private int activeComponent;
	
	private int activeID;
	
	private float lastTickTime;
	
	private int lastTicked;
	
	private BLBehaviourLibraryPrehistoric.ContextType activeContext;
	
	private BLBehaviourLibraryPrehistoric.ActionType lastTickedAction;
	
	private BLBehaviourLibraryPrehistoric.DecoratorType lastTickedDecorator;
	
	private bool m_Init;
	
	/// <summary>
	/// This is always ContextType.Unknown, so the tree never reports another context.
	/// </summary>
	public override int ActiveContext
	{
		get
		{
			return (int)BLBehaviourLibraryPrehistoric.ContextType.Unknown;
		}
	}
	
	public override float Frequency
	{
		get
		{
			// A fixed constant. Nothing in this class changes it per agent or per tick.
			return 0.1F;
		}
	}
	
	/// <summary>
	/// The setter discards the value it is given, so this class keeps no record of the last ticked
	/// action.
	/// </summary>
	public override int LastTickedAction
	{
		set
		{
		}
	}
	
	/// <summary>
	/// Like LastTickedAction, the value set here is discarded.
	/// </summary>
	public override int LastTickedDecorator
	{
		set
		{
		}
	}
	
	public override string Name
	{
		get
		{
			// The same name is returned for every instance, whatever agent the tree was built
			// with.
			return "BehaviourLibraryPrehistoricBehaviours";
		}
	}
	
	/// <summary>
	/// A constant true, independent of the init flags that the reset methods set.
	/// </summary>
	public override bool TickInit
	{
		get
		{
			return true;
		}
	}
	
	/// <summary>
	/// Each of the four actions and two decorators gets the same eight slots: two TickForward, two
	/// TickForwardShort, one TickForwardProperty, one ResetForward, one ResetForwardShort and one
	/// ResetForwardProperty. The switches in the Set*Forward overloads decide which slot each
	/// delegate goes into.
	/// </summary>
	private Behave.Runtime.TickForward AIFStartAnimation;
	
	private Behave.Runtime.TickForwardShort AIFSStartAnimation;
	
	private Behave.Runtime.TickForward ATFStartAnimation;
	
	private Behave.Runtime.TickForwardShort ATFSStartAnimation;
	
	private Behave.Runtime.TickForwardProperty ATFPStartAnimation;
	
	private Behave.Runtime.ResetForward ARFStartAnimation;
	
	private Behave.Runtime.ResetForwardShort ARFSStartAnimation;
	
	private Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
	
	private Behave.Runtime.TickForward AIFStopFlying;
	
	private Behave.Runtime.TickForwardShort AIFSStopFlying;
	
	private Behave.Runtime.TickForward ATFStopFlying;
	
	private Behave.Runtime.TickForwardShort ATFSStopFlying;
	
	private Behave.Runtime.TickForwardProperty ATFPStopFlying;
	
	private Behave.Runtime.ResetForward ARFStopFlying;
	
	private Behave.Runtime.ResetForwardShort ARFSStopFlying;
	
	private Behave.Runtime.ResetForwardProperty ARFPStopFlying;
	
	private Behave.Runtime.TickForward AIFFlyRandomDir;
	
	private Behave.Runtime.TickForwardShort AIFSFlyRandomDir;
	
	private Behave.Runtime.TickForward ATFFlyRandomDir;
	
	private Behave.Runtime.TickForwardShort ATFSFlyRandomDir;
	
	private Behave.Runtime.TickForwardProperty ATFPFlyRandomDir;
	
	private Behave.Runtime.ResetForward ARFFlyRandomDir;
	
	private Behave.Runtime.ResetForwardShort ARFSFlyRandomDir;
	
	private Behave.Runtime.ResetForwardProperty ARFPFlyRandomDir;
	
	private Behave.Runtime.TickForward AIFFlyRandomDirHorisontal;
	
	private Behave.Runtime.TickForwardShort AIFSFlyRandomDirHorisontal;
	
	private Behave.Runtime.TickForward ATFFlyRandomDirHorisontal;
	
	private Behave.Runtime.TickForwardShort ATFSFlyRandomDirHorisontal;
	
	private Behave.Runtime.TickForwardProperty ATFPFlyRandomDirHorisontal;
	
	private Behave.Runtime.ResetForward ARFFlyRandomDirHorisontal;
	
	private Behave.Runtime.ResetForwardShort ARFSFlyRandomDirHorisontal;
	
	private Behave.Runtime.ResetForwardProperty ARFPFlyRandomDirHorisontal;
	
	private Behave.Runtime.TickForward DIFDuration;
	
	private Behave.Runtime.TickForwardShort DIFSDuration;
	
	private Behave.Runtime.TickForward DTFDuration;
	
	private Behave.Runtime.TickForwardShort DTFSDuration;
	
	private Behave.Runtime.TickForwardProperty DTFPDuration;
	
	private Behave.Runtime.ResetForward DRFDuration;
	
	private Behave.Runtime.ResetForwardShort DRFSDuration;
	
	private Behave.Runtime.ResetForwardProperty DRFPDuration;
	
	private Behave.Runtime.TickForward DIFIfGrounded;
	
	private Behave.Runtime.TickForwardShort DIFSIfGrounded;
	
	private Behave.Runtime.TickForward DTFIfGrounded;
	
	private Behave.Runtime.TickForwardShort DTFSIfGrounded;
	
	private Behave.Runtime.TickForwardProperty DTFPIfGrounded;
	
	private Behave.Runtime.ResetForward DRFIfGrounded;
	
	private Behave.Runtime.ResetForwardShort DRFSIfGrounded;
	
	private Behave.Runtime.ResetForwardProperty DRFPIfGrounded;
	
	/// <summary>
	/// Each ResetN sets its own node's flags to true. Nodes 0 to 5, 9 and 10 have both an init and
	/// an rst flag. Node 6 has init, idx and rst. Nodes 7, 8 and 11 have only idx and rst.
	/// </summary>
	private bool init0;
	
	private bool rst0;
	
	private bool init1;
	
	private bool rst1;
	
	private bool init2;
	
	private bool rst2;
	
	private bool init3;
	
	private bool rst3;
	
	private bool init4;
	
	private bool rst4;
	
	private bool init5;
	
	private bool rst5;
	
	private bool init6;
	
	/// <summary>
	/// Holds a TreeType id. Reset6 stores 34, FLYING_DragonWanderFly, in it.
	/// </summary>
	private int idx6;
	
	private bool rst6;
	
	private int idx7;
	
	private bool rst7;
	
	private int idx8;
	
	private bool rst8;
	
	private bool init9;
	
	private bool rst9;
	
	private bool init10;
	
	private bool rst10;
	
	private int idx11;
	
	private bool rst11;
	
	/// <summary>
	/// Every node is reset in index order with this tree as sender.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// The sender argument is ignored here: every node receives this tree as sender, and nodes
		// run in fixed order from 0 to 11.
		Reset0(agent, this, data);
		Reset1(agent, this, data);
		Reset2(agent, this, data);
		Reset3(agent, this, data);
		Reset4(agent, this, data);
		Reset5(agent, this, data);
		Reset6(agent, this, data);
		Reset7(agent, this, data);
		Reset8(agent, this, data);
		Reset9(agent, this, data);
		Reset10(agent, this, data);
		Reset11(agent, this, data);
	}
	
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
	{
		// Unlike Reset, this passes the caller's sender through. An id outside 0 to 11 matches no
		// case and resets nothing.
		switch (id)
		{
			case 0: Reset0(agent, sender, data); break;
			case 1: Reset1(agent, sender, data); break;
			case 2: Reset2(agent, sender, data); break;
			case 3: Reset3(agent, sender, data); break;
			case 4: Reset4(agent, sender, data); break;
			case 5: Reset5(agent, sender, data); break;
			case 6: Reset6(agent, sender, data); break;
			case 7: Reset7(agent, sender, data); break;
			case 8: Reset8(agent, sender, data); break;
			case 9: Reset9(agent, sender, data); break;
			case 10: Reset10(agent, sender, data); break;
			case 11: Reset11(agent, sender, data); break;
		}
	}
	
	/// <summary>
	/// The Set*Forward overloads below store a forward by its action or decorator id; any other id
	/// is ignored.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForward init)
	{
		// The id is the integer value of an enum member. For example, id 15 matches
		// ActionType.StopFlying and id 25 matches DecoratorType.Duration. Ids that belong to
		// neither enum, or to members with no slot here such as Attack (7), change nothing. A
		// second call with the same id overwrites the earlier delegate, including with null.
		switch (id)
		{
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StartAnimation: AIFStartAnimation = init; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StopFlying: AIFStopFlying = init; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDir: AIFFlyRandomDir = init; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDirHorisontal: AIFFlyRandomDirHorisontal = init; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.Duration: DIFDuration = init; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.IfGrounded: DIFIfGrounded = init; break;
		}
	}
	
	public override void SetTickForward(int id, Behave.Runtime.TickForward tick)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StartAnimation: ATFStartAnimation = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StopFlying: ATFStopFlying = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDir: ATFFlyRandomDir = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDirHorisontal: ATFFlyRandomDirHorisontal = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.Duration: DTFDuration = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.IfGrounded: DTFIfGrounded = tick; break;
		}
	}
	
	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StartAnimation: ARFStartAnimation = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StopFlying: ARFStopFlying = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDir: ARFFlyRandomDir = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDirHorisontal: ARFFlyRandomDirHorisontal = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.Duration: DRFDuration = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.IfGrounded: DRFIfGrounded = reset; break;
		}
	}
	
	/// <summary>
	/// Uses the same ids as the TickForward overload but writes to separate slots. A plain init
	/// forward and a short init forward for the same id can therefore both be set at once.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StartAnimation: AIFSStartAnimation = init; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StopFlying: AIFSStopFlying = init; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDir: AIFSFlyRandomDir = init; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDirHorisontal: AIFSFlyRandomDirHorisontal = init; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.Duration: DIFSDuration = init; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.IfGrounded: DIFSIfGrounded = init; break;
		}
	}
	
	/// <summary>
	/// Like the short init overload, this fills a short tick slot that is separate from the plain
	/// tick slot.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StartAnimation: ATFSStartAnimation = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StopFlying: ATFSStopFlying = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDir: ATFSFlyRandomDir = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDirHorisontal: ATFSFlyRandomDirHorisontal = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.Duration: DTFSDuration = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.IfGrounded: DTFSIfGrounded = tick; break;
		}
	}
	
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StartAnimation: ARFSStartAnimation = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StopFlying: ARFSStopFlying = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDir: ARFSFlyRandomDir = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDirHorisontal: ARFSFlyRandomDirHorisontal = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.Duration: DRFSDuration = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.IfGrounded: DRFSIfGrounded = reset; break;
		}
	}
	
	/// <summary>
	/// The property form comes only as tick and reset overloads here; there is no property init
	/// overload.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StartAnimation: ATFPStartAnimation = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StopFlying: ATFPStopFlying = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDir: ATFPFlyRandomDir = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDirHorisontal: ATFPFlyRandomDirHorisontal = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.Duration: DTFPDuration = tick; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.IfGrounded: DTFPIfGrounded = tick; break;
		}
	}
	
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StartAnimation: ARFPStartAnimation = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.StopFlying: ARFPStopFlying = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDir: ARFPFlyRandomDir = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.ActionType.FlyRandomDirHorisontal: ARFPFlyRandomDirHorisontal = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.Duration: DRFPDuration = reset; break;
			case (int)BLBehaviourLibraryPrehistoric.DecoratorType.IfGrounded: DRFPIfGrounded = reset; break;
		}
	}
	
	/// <summary>
	/// Fills only the six plain init slots, so tick and reset forwards must come from the
	/// Set*Forward calls. Any init forwards set earlier through SetInitForward(int, TickForward)
	/// are overwritten by whatever the lookup returns.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// Each name is "Action" or "Decorator" followed by the enum member name. For example,
		// StopFlying gives "ActionStopFlying". The explicit cast throws InvalidCastException if
		// the lookup returns an object that is not a TickForward, while a null result is stored as
		// null.
		AIFStartAnimation = (Behave.Runtime.TickForward)ReflectFunction(target, "ActionStartAnimation", typeof(Behave.Runtime.TickForward));
		AIFStopFlying = (Behave.Runtime.TickForward)ReflectFunction(target, "ActionStopFlying", typeof(Behave.Runtime.TickForward));
		AIFFlyRandomDir = (Behave.Runtime.TickForward)ReflectFunction(target, "ActionFlyRandomDir", typeof(Behave.Runtime.TickForward));
		AIFFlyRandomDirHorisontal = (Behave.Runtime.TickForward)ReflectFunction(target, "ActionFlyRandomDirHorisontal", typeof(Behave.Runtime.TickForward));
		// Decorator lookups use the "Decorator" prefix, so the target must expose
		// DecoratorDuration and DecoratorIfGrounded under exactly those names.
		DIFDuration = (Behave.Runtime.TickForward)ReflectFunction(target, "DecoratorDuration", typeof(Behave.Runtime.TickForward));
		DIFIfGrounded = (Behave.Runtime.TickForward)ReflectFunction(target, "DecoratorIfGrounded", typeof(Behave.Runtime.TickForward));
	}
	
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init0 = true;
		rst0 = true;
	}
	
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init1 = true;
		rst1 = true;
	}
	
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init2 = true;
		rst2 = true;
	}
	
	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init3 = true;
		rst3 = true;
	}
	
	private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init4 = true;
		rst4 = true;
	}
	
	private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init5 = true;
		rst5 = true;
	}
	
	private void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init6 = true;
		// Stores 34, this tree's own FLYING_DragonWanderFly id, rather than an index counted from
		// 0.
		idx6 = ((int)BLBehaviourLibraryPrehistoric.TreeType.FLYING_DragonWanderFly);
		rst6 = true;
	}
	
	private void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Node 7 has no init flag, so only its index and rst flag are set.
		idx7 = ((int)BLBehaviourLibraryPrehistoric.TreeType.FLYING_DragonWanderFly);
		rst7 = true;
	}
	
	private void Reset8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Same as Reset7: the index gets the FLYING_DragonWanderFly id, 34, and the rst flag is
		// set.
		idx8 = ((int)BLBehaviourLibraryPrehistoric.TreeType.FLYING_DragonWanderFly);
		rst8 = true;
	}
	
	private void Reset9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Node 9 has both flags and no index, like nodes 0 to 5.
		init9 = true;
		rst9 = true;
	}
	
	private void Reset10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init10 = true;
		rst10 = true;
	}
	
	private void Reset11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// The last node sets the same tree id, 34, as nodes 6, 7 and 8.
		idx11 = ((int)BLBehaviourLibraryPrehistoric.TreeType.FLYING_DragonWanderFly);
		rst11 = true;
	}
	
}
