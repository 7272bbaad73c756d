/*
 * Defines three behaviour trees for the Behave runtime and a factory that builds them. Each tree
 * holds delegate slots through which an agent's action handlers, and in one tree a decorator
 * handler, are called. A host fills these slots one at a time through the SetInitForward,
 * SetTickForward and SetResetForward overloads, keyed by the ActionType or DecoratorType value
 * cast to int. ReflectForwards can instead bind the plain init slots to public methods on a target
 * object. Reset dispatches on idx0 to a numbered ResetN step, or passes the reset up to the sender
 * tree, and ResetAgent clears the init flag that TickInit reports.
 */
using System;
using Behave.Runtime;

public partial class BTBehaviourLibraryEpicC0T7 : Behave.Runtime.Tree
{
	// Method Calling Variables
	private int activeComponent = 1;
	private int activeID = 11;
	// Default Observer Variables
	private float lastTickTime = 0.0f;
	private int lastTicked = -1;
	/// <summary>
	/// ContextType defines only Unknown, whose value is 0, so ActiveContext reports 0 while this
	/// field holds its initial value.
	/// </summary>
	private BLBehaviourLibraryEpic.ContextType activeContext = BLBehaviourLibraryEpic.ContextType.Unknown;
	/// <summary>
	/// Set through the LastTickedAction setter. It starts at ActionType.Unknown, which is 16.
	/// </summary>
	private BLBehaviourLibraryEpic.ActionType lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
	private BLBehaviourLibraryEpic.DecoratorType lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
	/// <summary>
	/// TickInit reports this flag, and ResetAgent sets it back to false.
	/// </summary>
	private bool m_Init = false;

	// Forward Calling Variables
	private TickForward AIFStartAnimation;
	/// <summary>
	/// Each action gets eight slots. SetInitForward fills the init slots (AIF, AIFS),
	/// SetTickForward fills the tick slots (ATF, ATFS, ATFP) and SetResetForward fills the reset
	/// slots (ARF, ARFS, ARFP). The overload that runs depends on the delegate type passed in.
	/// ReflectForwards fills only the AIF slots.
	/// </summary>
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	private TickForward AIFWait;
	private TickForwardShort AIFSWait;
	private TickForward ATFWait;
	private TickForwardShort ATFSWait;
	private TickForwardProperty ATFPWait;
	private ResetForward ARFWait;
	private ResetForwardShort ARFSWait;
	private ResetForwardProperty ARFPWait;
	private TickForward AIFDieEffect;
	private TickForwardShort AIFSDieEffect;
	private TickForward ATFDieEffect;
	private TickForwardShort ATFSDieEffect;
	private TickForwardProperty ATFPDieEffect;
	private ResetForward ARFDieEffect;
	private ResetForwardShort ARFSDieEffect;
	private ResetForwardProperty ARFPDieEffect;
	private TickForward AIFNotifyDeath;
	private TickForwardShort AIFSNotifyDeath;
	private TickForward ATFNotifyDeath;
	private TickForwardShort ATFSNotifyDeath;
	private TickForwardProperty ATFPNotifyDeath;
	private ResetForward ARFNotifyDeath;
	private ResetForwardShort ARFSNotifyDeath;
	private ResetForwardProperty ARFPNotifyDeath;
	private TickForward AIFAdjustExperience;
	private TickForwardShort AIFSAdjustExperience;
	private TickForward ATFAdjustExperience;
	private TickForwardShort ATFSAdjustExperience;
	private TickForwardProperty ATFPAdjustExperience;
	private ResetForward ARFAdjustExperience;
	private ResetForwardShort ARFSAdjustExperience;
	private ResetForwardProperty ARFPAdjustExperience;
	private TickForward AIFDestroy;
	private TickForwardShort AIFSDestroy;
	private TickForward ATFDestroy;
	private TickForwardShort ATFSDestroy;
	private TickForwardProperty ATFPDestroy;
	private ResetForward ARFDestroy;
	private ResetForwardShort ARFSDestroy;
	private ResetForwardProperty ARFPDestroy;

	// Extra call variables
	private int idx0 = 0;
	private bool rst0 = false;
	private bool init1 = false;
	private bool rst1 = false;
	private bool init2 = false;
	private bool rst2 = false;
	private bool init3 = false;
	private bool rst3 = false;
	private bool init4 = false;
	private bool rst4 = false;
	private bool init5 = false;
	private bool rst5 = false;
	private bool init6 = false;
	private bool rst6 = false;
	private bool init7 = false;
	private bool rst7 = false;


	/// <summary>
	/// Hands agent and reflectAgent on to the base Tree. InstantiateTree uses this overload with
	/// reflectAgent set to true. The priority becomes PriorityOutput1, whose value is 0.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T7(Behave.Runtime.IAgent agent, bool reflectAgent) : base(agent, reflectAgent)
	{
		priority = (int)BLBehaviourLibraryEpic.PriorityType.PriorityOutput1;
	}

	/// <summary>
	/// This overload sets no priority, so the tree keeps the base Tree's default.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T7(Behave.Runtime.IAgent agent)
	{
	}

	/// <summary>
	/// Sets the same priority as the two-argument form but gives the base Tree no agent.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T7()
	{
		priority = (int)BLBehaviourLibraryEpic.PriorityType.PriorityOutput1;
	}

	/// <summary>
	/// Casts the stored ContextType to int for the runtime.
	/// </summary>
	public override int ActiveContext
	{
		get 
		{ 
			return ((int)activeContext);
		}
	}

	public override float Frequency
	{
		get 
		{ 
			// A frequency of 0: the tree runs every time it is ticked, with no throttling.
			return 0.0f; 
		}
	}

	/// <summary>
	/// Write-only. The int is cast to ActionType with no range check, so an id outside 1–16 is
	/// stored as an undefined enum value rather than rejected.
	/// </summary>
	public override int LastTickedAction
	{
		set
		{
			lastTickedAction = (BLBehaviourLibraryEpic.ActionType)value;
		}
	}

	/// <summary>
	/// Works like LastTickedAction, but for DecoratorType, whose defined values run from 17 to 25.
	/// </summary>
	public override int LastTickedDecorator
	{
		set
		{
			lastTickedDecorator = (BLBehaviourLibraryEpic.DecoratorType)value;
		}
	}

	/// <summary>
	/// All three tree classes in this file return this same name, so the name does not tell them
	/// apart. Their class and priority do.
	/// </summary>
	public override string Name
	{
		get 
		{ 
			return "BehaviourLibraryEpic"; 
		}
	}

	/// <summary>
	/// Returns false after any ResetAgent call, until m_Init is set again.
	/// </summary>
	public override bool TickInit
	{
		get
		{
        		return m_Init;
		}
	}

	/// <summary>
	/// Routes the reset to the numbered step selected by idx0, which can be 0 to 7 here. For
	/// example, with idx0 at its initial 0, the call goes to Reset0. Any other idx0 value passes
	/// the reset to sender with this tree as the new sender, so the reset climbs one level.
	/// </summary>
	public override void Reset( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data )
	{
		switch(idx0)
		{
		case 0:
			Reset0(agent, sender, data);
			break;
		case 1:
			Reset1(agent, sender, data);
			break;
		case 2:
			Reset2(agent, sender, data);
			break;
		case 3:
			Reset3(agent, sender, data);
			break;
		case 4:
			Reset4(agent, sender, data);
			break;
		case 5:
			Reset5(agent, sender, data);
			break;
		case 6:
			Reset6(agent, sender, data);
			break;
		case 7:
			Reset7(agent, sender, data);
			break;
		default:
			// The sender is null-checked because a reset can arrive without a parent tree.
			if (sender != null) sender.Reset(agent, this, data);
			break;
		}
	}

	/// <summary>
	/// Ignores every parameter. It only clears m_Init, which turns TickInit false, and rewinds
	/// lastTickTime to 0. idx0 and all forward delegates stay as they are.
	/// </summary>
	public override void ResetAgent( Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data )
	{
		m_Init    = false;
		lastTickTime = 0.0f;
	}

	/// <summary>
	/// Stores init in the slot of the action whose ActionType value equals id. Passing null clears
	/// that slot. An id with no case here, such as SeekTarget (5) or any DecoratorType value, is
	/// dropped without error. This tree accepts seven actions: StartAnimation, Stop, Wait,
	/// DieEffect, NotifyDeath, AdjustExperience and Destroy.
	/// </summary>
	public override void SetInitForward(int id,TickForward init)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			AIFStartAnimation = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			AIFStop = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			AIFWait = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.DieEffect:
		{
			AIFDieEffect = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.NotifyDeath:
		{
			AIFNotifyDeath = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.AdjustExperience:
		{
			AIFAdjustExperience = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Destroy:
		{
			AIFDestroy = init;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the plain tick slots by the same id rules as SetInitForward. A later call for the same
	/// id replaces the earlier delegate.
	/// </summary>
	public override void SetTickForward(int id,TickForward tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ATFStop = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ATFWait = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.DieEffect:
		{
			ATFDieEffect = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.NotifyDeath:
		{
			ATFNotifyDeath = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.AdjustExperience:
		{
			ATFAdjustExperience = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Destroy:
		{
			ATFDestroy = tick;
			break;
		}
		}
		return;
	}

	/// <summary>
	/// Fills the plain reset slots. Ids outside this tree's seven actions are ignored.
	/// </summary>
	public override void SetResetForward(int id,ResetForward reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ARFStop = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ARFWait = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.DieEffect:
		{
			ARFDieEffect = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.NotifyDeath:
		{
			ARFNotifyDeath = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.AdjustExperience:
		{
			ARFAdjustExperience = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Destroy:
		{
			ARFDestroy = reset;
			break;
		}
		}
	}

	/// <summary>
	/// This overload takes the Short delegate type, so it writes only the AIFS slots. The plain AIF
	/// slot for the same action is left untouched.
	/// </summary>
	public override void SetInitForward(int id,TickForwardShort init)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			AIFSStartAnimation = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			AIFSStop = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			AIFSWait = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.DieEffect:
		{
			AIFSDieEffect = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.NotifyDeath:
		{
			AIFSNotifyDeath = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.AdjustExperience:
		{
			AIFSAdjustExperience = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Destroy:
		{
			AIFSDestroy = init;
			break;
		}
		}
	}

	/// <summary>
	/// Writes only the ATFS slots. ATF and ATFP for the same action keep their own values.
	/// </summary>
	public override void SetTickForward(int id,TickForwardShort tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFSStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ATFSStop = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ATFSWait = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.DieEffect:
		{
			ATFSDieEffect = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.NotifyDeath:
		{
			ATFSNotifyDeath = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.AdjustExperience:
		{
			ATFSAdjustExperience = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Destroy:
		{
			ATFSDestroy = tick;
			break;
		}
		}
		return;
	}

	/// <summary>
	/// Writes only the ARFS slots, with the same seven ids as the other setters.
	/// </summary>
	public override void SetResetForward(int id,ResetForwardShort reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFSStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ARFSStop = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ARFSWait = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.DieEffect:
		{
			ARFSDieEffect = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.NotifyDeath:
		{
			ARFSNotifyDeath = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.AdjustExperience:
		{
			ARFSAdjustExperience = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Destroy:
		{
			ARFSDestroy = reset;
			break;
		}
		}
	}

	/// <summary>
	/// Only tick and reset have a Property variant. No SetInitForward overload accepts a
	/// TickForwardProperty.
	/// </summary>
	public override void SetTickForward(int id,TickForwardProperty tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFPStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ATFPStop = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ATFPWait = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.DieEffect:
		{
			ATFPDieEffect = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.NotifyDeath:
		{
			ATFPNotifyDeath = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.AdjustExperience:
		{
			ATFPAdjustExperience = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Destroy:
		{
			ATFPDestroy = tick;
			break;
		}
		}
	}

	/// <summary>
	/// Writes only the ARFP slots. An unmatched id leaves every slot unchanged.
	/// </summary>
	public override void SetResetForward(int id,ResetForwardProperty reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFPStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ARFPStop = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ARFPWait = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.DieEffect:
		{
			ARFPDieEffect = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.NotifyDeath:
		{
			ARFPNotifyDeath = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.AdjustExperience:
		{
			ARFPAdjustExperience = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Destroy:
		{
			ARFPDestroy = reset;
			break;
		}
		}
	}

	/// <summary>
	/// Binds only the plain init slots. For each action it looks up a public method named Action
	/// plus the action name on the target's runtime type and wraps it as a TickForward bound to
	/// target. A null target throws at GetType. A method that does not fit the TickForward
	/// signature makes CreateDelegate throw. An overloaded name makes GetMethod throw
	/// AmbiguousMatchException. Each binding replaces whatever SetInitForward stored earlier, so
	/// call order decides which delegate wins.
	/// </summary>
	public override void ReflectForwards( object target )
	{
		// Reflect into Tick Parameters for IF
		System.Reflection.MethodInfo miStartAnimation = target.GetType().GetMethod("ActionStartAnimation");
		// If the method is not found, the slot keeps its earlier value, which may be null.
		if (miStartAnimation != null)
			AIFStartAnimation = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miStartAnimation);

		// Tick, Short and Property slots receive nothing from reflection. They are filled only
		// through the Set*Forward overloads.
		System.Reflection.MethodInfo miStop = target.GetType().GetMethod("ActionStop");
		if (miStop != null)
			AIFStop = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miStop);

		System.Reflection.MethodInfo miWait = target.GetType().GetMethod("ActionWait");
		if (miWait != null)
			AIFWait = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miWait);

		System.Reflection.MethodInfo miDieEffect = target.GetType().GetMethod("ActionDieEffect");
		if (miDieEffect != null)
			AIFDieEffect = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miDieEffect);

		System.Reflection.MethodInfo miNotifyDeath = target.GetType().GetMethod("ActionNotifyDeath");
		if (miNotifyDeath != null)
			AIFNotifyDeath = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miNotifyDeath);

		System.Reflection.MethodInfo miAdjustExperience = target.GetType().GetMethod("ActionAdjustExperience");
		if (miAdjustExperience != null)
			AIFAdjustExperience = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miAdjustExperience);

		System.Reflection.MethodInfo miDestroy = target.GetType().GetMethod("ActionDestroy");
		if (miDestroy != null)
			AIFDestroy = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miDestroy);

	}
}

public partial class BTBehaviourLibraryEpicC0T8 : Behave.Runtime.Tree
{
	// Method Calling Variables
	private int activeComponent = 1;
	private int activeID = 11;
	// Default Observer Variables
	private float lastTickTime = 0.0f;
	private int lastTicked = -1;
	private BLBehaviourLibraryEpic.ContextType activeContext = BLBehaviourLibraryEpic.ContextType.Unknown;
	private BLBehaviourLibraryEpic.ActionType lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
	private BLBehaviourLibraryEpic.DecoratorType lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
	private bool m_Init = false;

	// Forward Calling Variables
	private TickForward AIFStartAnimation;
	/// <summary>
	/// This tree has slots for only two actions, StartAnimation and EvadeTarget.
	/// </summary>
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFEvadeTarget;
	private TickForwardShort AIFSEvadeTarget;
	private TickForward ATFEvadeTarget;
	private TickForwardShort ATFSEvadeTarget;
	private TickForwardProperty ATFPEvadeTarget;
	private ResetForward ARFEvadeTarget;
	private ResetForwardShort ARFSEvadeTarget;
	private ResetForwardProperty ARFPEvadeTarget;

	// Extra call variables
	private int idx0 = 0;
	private bool rst0 = false;
	private bool init1 = false;
	private bool rst1 = false;
	private bool init2 = false;
	private bool rst2 = false;


	/// <summary>
	/// The priority becomes PriorityOutput3, whose value is 1, because PriorityType does not
	/// declare its members in name order.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T8(Behave.Runtime.IAgent agent, bool reflectAgent) : base(agent, reflectAgent)
	{
		priority = (int)BLBehaviourLibraryEpic.PriorityType.PriorityOutput3;
	}

	/// <summary>
	/// As in the other trees, agent is not passed on and the priority stays at the base Tree's
	/// default.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T8(Behave.Runtime.IAgent agent)
	{
	}

	/// <summary>
	/// Sets the same priority as the two-argument constructor, with no agent given to the base.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T8()
	{
		priority = (int)BLBehaviourLibraryEpic.PriorityType.PriorityOutput3;
	}

	public override int ActiveContext
	{
		get 
		{ 
			return ((int)activeContext);
		}
	}

	/// <summary>
	/// Zero, the same as in the other trees here.
	/// </summary>
	public override float Frequency
	{
		get 
		{ 
			return 0.0f; 
		}
	}

	public override int LastTickedAction
	{
		set
		{
			lastTickedAction = (BLBehaviourLibraryEpic.ActionType)value;
		}
	}

	public override int LastTickedDecorator
	{
		set
		{
			lastTickedDecorator = (BLBehaviourLibraryEpic.DecoratorType)value;
		}
	}

	/// <summary>
	/// The same name as the other two trees in this file.
	/// </summary>
	public override string Name
	{
		get 
		{ 
			return "BehaviourLibraryEpic"; 
		}
	}

	public override bool TickInit
	{
		get
		{
        		return m_Init;
		}
	}

	/// <summary>
	/// idx0 can select only Reset0, Reset1 or Reset2 in this tree. Any other value passes the reset
	/// to sender.
	/// </summary>
	public override void Reset( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data )
	{
		switch(idx0)
		{
		case 0:
			Reset0(agent, sender, data);
			break;
		case 1:
			Reset1(agent, sender, data);
			break;
		case 2:
			Reset2(agent, sender, data);
			break;
		default:
			if (sender != null) sender.Reset(agent, this, data);
			break;
		}
	}

	/// <summary>
	/// Clears only m_Init and lastTickTime, so TickInit becomes false. The delegates are kept.
	/// </summary>
	public override void ResetAgent( Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data )
	{
		m_Init    = false;
		lastTickTime = 0.0f;
	}

	/// <summary>
	/// Only StartAnimation (1) and EvadeTarget (7) match. For example, id 3 (Stop) is dropped here
	/// even though the first tree accepts it.
	/// </summary>
	public override void SetInitForward(int id,TickForward init)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			AIFStartAnimation = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.EvadeTarget:
		{
			AIFEvadeTarget = init;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the ATF slots for the same two ids.
	/// </summary>
	public override void SetTickForward(int id,TickForward tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.EvadeTarget:
		{
			ATFEvadeTarget = tick;
			break;
		}
		}
		return;
	}

	/// <summary>
	/// Fills the ARF slots for the same two ids.
	/// </summary>
	public override void SetResetForward(int id,ResetForward reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.EvadeTarget:
		{
			ARFEvadeTarget = reset;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the AIFS slots for StartAnimation and EvadeTarget.
	/// </summary>
	public override void SetInitForward(int id,TickForwardShort init)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			AIFSStartAnimation = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.EvadeTarget:
		{
			AIFSEvadeTarget = init;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the ATFS slots for the same two ids.
	/// </summary>
	public override void SetTickForward(int id,TickForwardShort tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFSStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.EvadeTarget:
		{
			ATFSEvadeTarget = tick;
			break;
		}
		}
		return;
	}

	/// <summary>
	/// Fills the ARFS slots for the same two ids.
	/// </summary>
	public override void SetResetForward(int id,ResetForwardShort reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFSStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.EvadeTarget:
		{
			ARFSEvadeTarget = reset;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the ATFP slots. There is no init counterpart for the Property type.
	/// </summary>
	public override void SetTickForward(int id,TickForwardProperty tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFPStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.EvadeTarget:
		{
			ATFPEvadeTarget = tick;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the ARFP slots for the same two ids.
	/// </summary>
	public override void SetResetForward(int id,ResetForwardProperty reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFPStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.EvadeTarget:
		{
			ARFPEvadeTarget = reset;
			break;
		}
		}
	}

	/// <summary>
	/// Looks up only ActionStartAnimation and ActionEvadeTarget. Any other Action methods on the
	/// target are left unbound by this tree, and a missing method leaves its slot as it was.
	/// </summary>
	public override void ReflectForwards( object target )
	{
		// Reflect into Tick Parameters for IF
		System.Reflection.MethodInfo miStartAnimation = target.GetType().GetMethod("ActionStartAnimation");
		if (miStartAnimation != null)
			AIFStartAnimation = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miStartAnimation);

		System.Reflection.MethodInfo miEvadeTarget = target.GetType().GetMethod("ActionEvadeTarget");
		if (miEvadeTarget != null)
			AIFEvadeTarget = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miEvadeTarget);

	}
}

public partial class BTBehaviourLibraryEpicC0T9 : Behave.Runtime.Tree
{
	// Method Calling Variables
	private int activeComponent = 1;
	private int activeID = 11;
	// Default Observer Variables
	private float lastTickTime = 0.0f;
	private int lastTicked = -1;
	private BLBehaviourLibraryEpic.ContextType activeContext = BLBehaviourLibraryEpic.ContextType.Unknown;
	private BLBehaviourLibraryEpic.ActionType lastTickedAction = BLBehaviourLibraryEpic.ActionType.Unknown;
	private BLBehaviourLibraryEpic.DecoratorType lastTickedDecorator = BLBehaviourLibraryEpic.DecoratorType.Unknown;
	private bool m_Init = false;

	// Forward Calling Variables
	private TickForward AIFStartAnimation;
	/// <summary>
	/// Slots for four actions follow, then for the Duration decorator.
	/// </summary>
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFWalkRandomDir;
	private TickForwardShort AIFSWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private TickForwardShort ATFSWalkRandomDir;
	private TickForwardProperty ATFPWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	private ResetForwardShort ARFSWalkRandomDir;
	private ResetForwardProperty ARFPWalkRandomDir;
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	private TickForward AIFWait;
	private TickForwardShort AIFSWait;
	private TickForward ATFWait;
	private TickForwardShort ATFSWait;
	private TickForwardProperty ATFPWait;
	private ResetForward ARFWait;
	private ResetForwardShort ARFSWait;
	private ResetForwardProperty ARFPWait;
	/// <summary>
	/// Duration is a DecoratorType, not an ActionType, yet it gets the same eight slots. Its id,
	/// 19, lies above every ActionType value (1–16), so it shares the same switches without
	/// clashing with an action.
	/// </summary>
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;

	// Extra call variables
	private int idx0 = 1;
	private bool rst0 = false;
	private bool init1 = false;
	private bool rst1 = false;
	private bool init2 = false;
	private bool rst2 = false;
	private bool init3 = false;
	private bool rst3 = false;
	private bool init4 = false;
	private bool rst4 = false;
	private int idx5 = 0;
	private bool rst5 = false;
	private bool init6 = false;
	private bool rst6 = false;
	private bool init7 = false;
	private bool rst7 = false;
	private bool init8 = false;
	private bool rst8 = false;
	private bool init9 = false;
	private bool rst9 = false;
	private bool init10 = false;
	private bool rst10 = false;
	private bool init11 = false;
	private int idx11 = 7;
	private bool rst11 = false;
	private bool init12 = false;
	private int idx12 = 8;
	private bool rst12 = false;


	/// <summary>
	/// The priority becomes PriorityOutput2, whose value is 2.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T9(Behave.Runtime.IAgent agent, bool reflectAgent) : base(agent, reflectAgent)
	{
		priority = (int)BLBehaviourLibraryEpic.PriorityType.PriorityOutput2;
	}

	/// <summary>
	/// Keeps the base default priority and does not pass agent on, matching the other trees.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T9(Behave.Runtime.IAgent agent)
	{
	}

	/// <summary>
	/// Sets priority 2 with no agent given to the base.
	/// </summary>
	internal BTBehaviourLibraryEpicC0T9()
	{
		priority = (int)BLBehaviourLibraryEpic.PriorityType.PriorityOutput2;
	}

	public override int ActiveContext
	{
		get 
		{ 
			return ((int)activeContext);
		}
	}

	/// <summary>
	/// Zero, so no throttling, as in the other trees.
	/// </summary>
	public override float Frequency
	{
		get 
		{ 
			return 0.0f; 
		}
	}

	public override int LastTickedAction
	{
		set
		{
			lastTickedAction = (BLBehaviourLibraryEpic.ActionType)value;
		}
	}

	public override int LastTickedDecorator
	{
		set
		{
			lastTickedDecorator = (BLBehaviourLibraryEpic.DecoratorType)value;
		}
	}

	public override string Name
	{
		get 
		{ 
			return "BehaviourLibraryEpic"; 
		}
	}

	public override bool TickInit
	{
		get
		{
        		return m_Init;
		}
	}

	/// <summary>
	/// This tree has thirteen steps, Reset0 to Reset12. idx0 starts at 1 here rather than 0, so a
	/// reset before idx0 changes runs Reset1. Values outside 0 to 12 pass the reset to sender.
	/// </summary>
	public override void Reset( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data )
	{
		switch(idx0)
		{
		case 0:
			Reset0(agent, sender, data);
			break;
		case 1:
			Reset1(agent, sender, data);
			break;
		case 2:
			Reset2(agent, sender, data);
			break;
		case 3:
			Reset3(agent, sender, data);
			break;
		case 4:
			Reset4(agent, sender, data);
			break;
		case 5:
			Reset5(agent, sender, data);
			break;
		case 6:
			Reset6(agent, sender, data);
			break;
		case 7:
			Reset7(agent, sender, data);
			break;
		case 8:
			Reset8(agent, sender, data);
			break;
		case 9:
			Reset9(agent, sender, data);
			break;
		case 10:
			Reset10(agent, sender, data);
			break;
		case 11:
			Reset11(agent, sender, data);
			break;
		case 12:
			Reset12(agent, sender, data);
			break;
		default:
			if (sender != null) sender.Reset(agent, this, data);
			break;
		}
	}

	/// <summary>
	/// Leaves idx0 and the other idx fields at their current values. Only the init flag and tick
	/// time are cleared.
	/// </summary>
	public override void ResetAgent( Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data )
	{
		m_Init    = false;
		lastTickTime = 0.0f;
	}

	/// <summary>
	/// Accepts four actions and the Duration decorator. For example, id 19 stores the delegate in
	/// DIFDuration, while id 5 (SeekTarget) matches no case and is dropped.
	/// </summary>
	public override void SetInitForward(int id,TickForward init)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			AIFStartAnimation = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.WalkRandomDir:
		{
			AIFWalkRandomDir = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			AIFStop = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			AIFWait = init;
			break;
		}
		// DecoratorType.Duration casts to 19, a value no ActionType case here uses, so decorator
		// and action ids share this switch safely.
		case (int)BLBehaviourLibraryEpic.DecoratorType.Duration:
		{
			DIFDuration = init;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the ATF slots of the four actions and DTFDuration for id 19.
	/// </summary>
	public override void SetTickForward(int id,TickForward tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.WalkRandomDir:
		{
			ATFWalkRandomDir = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ATFStop = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ATFWait = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.DecoratorType.Duration:
		{
			DTFDuration = tick;
			break;
		}
		}
		return;
	}

	/// <summary>
	/// Fills the ARF slots and DRFDuration for id 19.
	/// </summary>
	public override void SetResetForward(int id,ResetForward reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.WalkRandomDir:
		{
			ARFWalkRandomDir = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ARFStop = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ARFWait = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.DecoratorType.Duration:
		{
			DRFDuration = reset;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the Short init slots, including DIFSDuration.
	/// </summary>
	public override void SetInitForward(int id,TickForwardShort init)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			AIFSStartAnimation = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.WalkRandomDir:
		{
			AIFSWalkRandomDir = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			AIFSStop = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			AIFSWait = init;
			break;
		}
		case (int)BLBehaviourLibraryEpic.DecoratorType.Duration:
		{
			DIFSDuration = init;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the Short tick slots, including DTFSDuration.
	/// </summary>
	public override void SetTickForward(int id,TickForwardShort tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFSStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.WalkRandomDir:
		{
			ATFSWalkRandomDir = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ATFSStop = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ATFSWait = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.DecoratorType.Duration:
		{
			DTFSDuration = tick;
			break;
		}
		}
		return;
	}

	/// <summary>
	/// Fills the Short reset slots, including DRFSDuration.
	/// </summary>
	public override void SetResetForward(int id,ResetForwardShort reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFSStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.WalkRandomDir:
		{
			ARFSWalkRandomDir = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ARFSStop = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ARFSWait = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.DecoratorType.Duration:
		{
			DRFSDuration = reset;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the Property tick slots, including DTFPDuration.
	/// </summary>
	public override void SetTickForward(int id,TickForwardProperty tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ATFPStartAnimation = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.WalkRandomDir:
		{
			ATFPWalkRandomDir = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ATFPStop = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ATFPWait = tick;
			break;
		}
		case (int)BLBehaviourLibraryEpic.DecoratorType.Duration:
		{
			DTFPDuration = tick;
			break;
		}
		}
	}

	/// <summary>
	/// Fills the Property reset slots, including DRFPDuration.
	/// </summary>
	public override void SetResetForward(int id,ResetForwardProperty reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibraryEpic.ActionType.StartAnimation:
		{
			ARFPStartAnimation = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.WalkRandomDir:
		{
			ARFPWalkRandomDir = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Stop:
		{
			ARFPStop = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.ActionType.Wait:
		{
			ARFPWait = reset;
			break;
		}
		case (int)BLBehaviourLibraryEpic.DecoratorType.Duration:
		{
			DRFPDuration = reset;
			break;
		}
		}
	}

	/// <summary>
	/// Binds the four Action methods and also DecoratorDuration into the decorator's plain init
	/// slot. The decorator lookup uses the Decorator prefix, not Action.
	/// </summary>
	public override void ReflectForwards( object target )
	{
		// Reflect into Tick Parameters for IF
		System.Reflection.MethodInfo miStartAnimation = target.GetType().GetMethod("ActionStartAnimation");
		if (miStartAnimation != null)
			AIFStartAnimation = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miStartAnimation);

		System.Reflection.MethodInfo miWalkRandomDir = target.GetType().GetMethod("ActionWalkRandomDir");
		if (miWalkRandomDir != null)
			AIFWalkRandomDir = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miWalkRandomDir);

		System.Reflection.MethodInfo miStop = target.GetType().GetMethod("ActionStop");
		if (miStop != null)
			AIFStop = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miStop);

		System.Reflection.MethodInfo miWait = target.GetType().GetMethod("ActionWait");
		if (miWait != null)
			AIFWait = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miWait);

		// A target without DecoratorDuration leaves DIFDuration unchanged.
		System.Reflection.MethodInfo miDuration = target.GetType().GetMethod("DecoratorDuration");
		if (miDuration != null)
			DIFDuration = (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, miDuration);

	}
}

/// <summary>
/// Holds the enums the trees cast to int as slot ids and priorities, together with the factory that
/// builds the trees.
/// </summary>
public class BLBehaviourLibraryEpic
{
	/// <summary>
	/// The values run from 1 to 15, with Unknown at 16. They double as the ids passed to the
	/// Set*Forward overloads, so renumbering a member would send delegates to a different action's
	/// slots.
	/// </summary>
	public enum ActionType
	{
		StartAnimation = 1,
		WalkRandomDir,
		Stop,
		Wait,
		SeekTarget,
		Attack,
		EvadeTarget,
		StartAnimationOnce,
		DieEffect,
		NotifyDeath,
		AdjustExperience,
		Destroy,
		SpawnChild,
		LookAtTarget,
		JumpTowardTarget,
		/// <summary>
		/// Unknown is 16, the same value the member would get implicitly after JumpTowardTarget at
		/// 15.
		/// </summary>
		Unknown = 16
	}

	/// <summary>
	/// Its only member is Unknown. Every tree starts activeContext there.
	/// </summary>
	public enum ContextType
	{
		Unknown = 0
	}

	/// <summary>
	/// The values start at 17 so decorator ids never overlap action ids (1–16). This is what lets
	/// one switch mix both enums, as the third tree does with Duration at 19.
	/// </summary>
	public enum DecoratorType
	{
		WhileAlive = 17,
		WhileTargetNotInRange,
		Duration,
		WhileTargetInRange,
		WhileHealth,
		WhileNotHealth,
		WhileNotCreative,
		IfRandom,
		/// <summary>
		/// Unknown is 25, directly after IfRandom at 24.
		/// </summary>
		Unknown = 25
	}

	/// <summary>
	/// The values are not in name order: PriorityOutput3 is 1 and PriorityOutput2 is 2. The trees
	/// store these as int priority, so C0T7 gets 0, C0T8 gets 1 and C0T9 gets 2.
	/// </summary>
	public enum PriorityType
	{
		PriorityOutput1 = 0,
		PriorityOutput3,
		PriorityOutput2,
		PriorityOutput4,
		/// <summary>
		/// Unknown is 4, one past PriorityOutput4; a new member added before Unknown would collide
		/// with it.
		/// </summary>
		Unknown = 4
	}

	/// <summary>
	/// The values run from 0 to 23, with Unknown at 24. The suffix of each tree class in this file
	/// matches a value here: EPIC_BarlogDeath is 7, EPIC_BarlogEvade is 8 and EPIC_BarlogWander is
	/// 9.
	/// </summary>
	public enum TreeType
	{
		EPIC_WerewolfBehaviour = 0,
		EPIC_WerewolfChase,
		EPIC_WerewolfDeath,
		EPIC_WerewolfEvade,
		EPIC_WerewolfWander,
		EPIC_BarlogBehaviour,
		EPIC_BarlogChase,
		EPIC_BarlogDeath,
		EPIC_BarlogEvade,
		EPIC_BarlogWander,
		EPIC_ShivaBehaviour,
		EPIC_ShivaChase,
		EPIC_ShivaDeath,
		EPIC_ShivaWander,
		EPIC_ShivaAttack,
		EPIC_ShivaChooseAttack,
		EPIC_AragogBehaviour,
		EPIC_AragogAttack,
		EPIC_AragogChase,
		EPIC_AragogDeath,
		EPIC_AragogChooseAttack,
		EPIC_AragogWander,
		EPIC_AragogSpecialAttack,
		EPIC_ShivaSpecialAttack,
		/// <summary>
		/// Unknown is 24, one past EPIC_ShivaSpecialAttack at 23.
		/// </summary>
		Unknown = 24
	}

	/// <summary>
	/// The tree of the given type for the agent, its forwards reflected from the agent; null for a
	/// type with no tree class here.
	/// </summary>
	public static Behave.Runtime.Tree InstantiateTree(TreeType treeType, Behave.Runtime.IAgent agent)
	{
		// Only three of the 24 defined tree types have a case here. Every other value, including
		// Unknown or an out-of-range cast, reaches the final return and yields null.
		switch (treeType)
		{
			// Each tree is built with reflectAgent set to true through its two-argument
			// constructor.
			case TreeType.EPIC_BarlogDeath: return new BTBehaviourLibraryEpicC0T7(agent, true);
			case TreeType.EPIC_BarlogEvade: return new BTBehaviourLibraryEpicC0T8(agent, true);
			case TreeType.EPIC_BarlogWander: return new BTBehaviourLibraryEpicC0T9(agent, true);
		}
		// A caller receives null for any type without a tree class in this switch, so it must
		// check before using the result.
		return null;
	}
}
