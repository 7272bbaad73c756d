/*
 * Holds the node slots of the tree InstantiateTree builds for CAT_Wander and steps that tree
 * through them as resets arrive. Its slots cover four actions and the Duration decorator, so a
 * name at index 30 of tickurations lands in decorator slots whose fields start with D rather than
 * A. ResetAgent sends ids 0 to 14 to Reset0 to Reset14. Two runs of four resets each walk
 * activeComponent through 1, 2, 6 and 9, and between and after them come guarded reset pairs keyed
 * on idx5, idx11 and idx12. Reset returns to component 0 and sets all init flags.
 */
using System;
using Behave.Runtime;
using System.Reflection;

public class BTBehaviourLibraryPetsC4T2 : Tree
{
	/// <summary>
	/// Takes 0, 1, 2, 6 or 9 in this tree: the start plus the ids of its four action slots.
	/// </summary>
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	private bool m_Init;
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFWait;
	private TickForwardShort AIFSWait;
	private TickForward ATFWait;
	private TickForwardShort ATFSWait;
	private TickForwardProperty ATFPWait;
	private ResetForward ARFWait;
	private ResetForwardShort ARFSWait;
	private ResetForwardProperty ARFPWait;
	private TickForward AIFWalkRandomDir;
	private TickForwardShort AIFSWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private TickForwardShort ATFSWalkRandomDir;
	private TickForwardProperty ATFPWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	private ResetForwardShort ARFSWalkRandomDir;
	private ResetForwardProperty ARFPWalkRandomDir;
	/// <summary>
	/// Duration's slots are decorator slots, prefixed D (DIF, DTF, DRF) instead of A and stored
	/// under 30; otherwise they are set exactly like the action slots.
	/// </summary>
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;
	private bool init3;
	private bool rst3;
	private bool init4;
	private bool rst4;
	/// <summary>
	/// idx5, idx11 and idx12 are sentinels for the guarded resets: Reset4 and Reset10 set 30, and
	/// Reset12 sets -1. All start at 0, so until their setter runs the guard does not trip.
	/// </summary>
	private int idx5;
	private bool rst5;
	private bool init6;
	private bool rst6;
	private bool init7;
	private bool rst7;
	private bool init8;
	private bool rst8;
	private bool init9;
	private bool rst9;
	private bool init10;
	private bool rst10;
	private bool init11;
	private int idx11;
	private bool rst11;
	private bool init12;
	private int idx12;
	private bool rst12;
	private bool init13;
	private bool rst13;
	private bool init14;
	private bool rst14;

	internal BTBehaviourLibraryPetsC4T2(IAgent agent, bool reflectAgent) : base(agent, reflectAgent){}

	internal BTBehaviourLibraryPetsC4T2(IAgent agent): base(agent){}

	internal BTBehaviourLibraryPetsC4T2(): base(){}

	public override int ActiveContext { get { return 0; } }

	public override float Frequency { get { return 0f; } }

	/// <summary>
	/// Set by a plain cast; an int such as 30 is accepted, though ActionType has no member 30.
	/// </summary>
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }

	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }

	public override string Name { get { return "LibraryPets"; } }

	public override bool TickInit { get { return m_Init; } }

	/// <summary>
	/// Sets every init field, those of the guarded pairs included, but not the sentinels. Once
	/// Reset4 has run, Reset5 keeps returning early even across Reset, and the same holds for
	/// Reset10 with Reset11 and Reset12 with Reset13.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data){
		activeComponent = 0;
		activeID = reflectionID;
		sender.SetActiveComponent(activeComponent);
		init1 = true;
		init2 = true;
		init3 = true;
		init4 = true;
		init6 = true;
		init7 = true;
		init8 = true;
		init9 = true;
		init10 = true;
		init11 = true;
		init12 = true;
		init13 = true;
		init14 = true;
	}

	/// <summary>
	/// Ids above 14 fall through; stringParameter and floatParameter are not passed on.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data){
		switch (id){
			case 0: Reset0(agent, sender, data);
				break;
			case 1: Reset1(agent, sender, data);
				break;
			case 2: Reset2(agent, sender, data);
				break;
			case 3: Reset3(agent, sender, data);
				break;
			case 4: Reset4(agent, sender, data);
				break;
			case 5: Reset5(agent, sender, data);
				break;
			case 6: Reset6(agent, sender, data);
				break;
			case 7: Reset7(agent, sender, data);
				break;
			case 8: Reset8(agent, sender, data);
				break;
			case 9: Reset9(agent, sender, data);
				break;
			case 10: Reset10(agent, sender, data);
				break;
			case 11: Reset11(agent, sender, data);
				break;
			case 12: Reset12(agent, sender, data);
				break;
			case 13: Reset13(agent, sender, data);
				break;
			case 14: Reset14(agent, sender, data);
				break;
		}
	}

	/// <summary>
	/// Duration (30) sits in one switch with the action ids; only the gap between ActionType's
	/// range and DecoratorType's keeps these case labels distinct.
	/// </summary>
	public override void SetInitForward(int id, TickForward init){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFWait = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: AIFWalkRandomDir = init;
				break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFDuration = init;
				break;
		}
	}

	/// <summary>
	/// A handler the agent names Duration reaches DTFDuration through index 30 of tickurations,
	/// where ReflectByNodeName puts that name.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFWait = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ATFWalkRandomDir = tick;
				break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFDuration = tick;
				break;
		}
	}

	/// <summary>
	/// Reset slots for methods taking (Tree, object); an id without a case is dropped silently.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFWait = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ARFWalkRandomDir = reset;
				break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFDuration = reset;
				break;
		}
	}

	/// <summary>
	/// Short init slots with the same five ids; ReflectForwards never calls the init setters, so
	/// these take values only from direct calls.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFSWait = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: AIFSWalkRandomDir = init;
				break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFSDuration = init;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking a single IAgent.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFSStop = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFSWait = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ATFSWalkRandomDir = tick;
				break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFSDuration = tick;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking a single object.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFSStop = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFSStartAnimation = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFSWait = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ARFSWalkRandomDir = reset;
				break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFSDuration = reset;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking (IAgent, Tree, object, ITickData&lt;object&gt;).
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFPStop = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFPWait = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ATFPWalkRandomDir = tick;
				break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFPDuration = tick;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking (Tree, object, ITickData&lt;object&gt;).
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFPStop = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFPWait = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ARFPWalkRandomDir = reset;
				break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFPDuration = reset;
				break;
		}
	}

	/// <summary>
	/// This uses the same reflection binding as C4T1 and C4T3 to C4T5. Only names whose index is
	/// 1, 2, 6, 9 or 30 land in a slot.
	/// </summary>
	public override void ReflectForwards(object target){
		// tickurations:
		for (int tickurationIdx = 0; tickurationIdx < tickurations.Length; ++tickurationIdx){
			// tickurations also names nodes this tree has no slot for, so a lookup at such an
			// index, for example 3 or 26, can still find a target method. Delegate.CreateDelegate
			// runs on it before the setter drops it, so a return type mismatch throws even there.
			MethodInfo tickurationTF = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.IAgent), typeof(Behave.Runtime.Tree), typeof(System.Object)}, null);
			if (tickurationTF != null)
				SetTickForward(tickurationIdx, (TickForward) Delegate.CreateDelegate(typeof(TickForward), target, tickurationTF));
			// A lookup that finds nothing leaves the slot as it was; a binding from an earlier
			// reflection is not cleared.
			MethodInfo tickurationTFS = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.IAgent)}, null);
			if (tickurationTFS != null)
				SetTickForward(tickurationIdx, (TickForwardShort) Delegate.CreateDelegate(typeof(TickForwardShort), target, tickurationTFS));
			MethodInfo tickurationTFP = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.IAgent), typeof(Behave.Runtime.Tree), typeof(System.Object),typeof(Behave.Runtime.ITickData<System.Object>)}, null);
			if (tickurationTFP != null)
				SetTickForward(tickurationIdx, (TickForwardProperty) Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickurationTFP));
			MethodInfo tickurationARF = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.Tree), typeof(System.Object)}, null);
			if (tickurationARF != null)
				SetResetForward(tickurationIdx, (ResetForward) Delegate.CreateDelegate(typeof(ResetForward), target, tickurationARF));
			MethodInfo tickurationARFS = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(object)}, null);
			if (tickurationARFS != null)
				SetResetForward(tickurationIdx, (ResetForwardShort) Delegate.CreateDelegate(typeof(ResetForwardShort), target, tickurationARFS));
			MethodInfo tickurationARFP = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.Tree), typeof(System.Object), typeof(Behave.Runtime.ITickData<System.Object>)}, null);
			if (tickurationARFP != null)
				SetResetForward(tickurationIdx, (ResetForwardProperty) Delegate.CreateDelegate(typeof(ResetForwardProperty), target, tickurationARFP));
		}
	}


	/// <summary>
	/// 0 to 1, the Stop slot, the same first step that Reset6 takes.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data){
		activeComponent = 1;
		activeID = 1;
		rst0 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// To 2, the StartAnimation slot.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data){
		activeComponent = 2;
		activeID = 2;
		init1 = true;
		rst1 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// To 6, the Wait slot; Reset8 goes here too.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data){
		activeComponent = 6;
		activeID = 6;
		init2 = true;
		rst2 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// Ends the first walk at 9, the WalkRandomDir slot.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data){
		activeComponent = 9;
		activeID = 9;
		init3 = true;
		rst3 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// Setting idx5 to 30 makes Reset5 return immediately; nothing sets idx5 back.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data){
		// Neither moves activeComponent nor calls SetActiveComponent.
		idx5 = 30;
		rst5 = false;
	}

	/// <summary>
	/// The early return keeps this reset from running twice. It runs only while idx5 is not 30 and
	/// rst5 is still clear.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data){
		// On a fresh tree idx5 is 0 and rst5 is false, so the first call sets rst5 and every later
		// call returns on it.
		if (idx5 == 30 || rst5) return;
		rst5 = true;
	}

	/// <summary>
	/// Starts the second walk with the same ids as Reset0 to Reset3, but these four also set init6
	/// to init9.
	/// </summary>
	private void Reset6(IAgent agent, Tree sender, object data){
		activeComponent = 1;
		activeID = 1;
		init6 = true;
		rst6 = false;
		sender.SetActiveComponent(activeComponent);
	}

	private void Reset7(IAgent agent, Tree sender, object data){
		activeComponent = 2;
		activeID = 2;
		init7 = true;
		rst7 = false;
		sender.SetActiveComponent(activeComponent);
	}

	private void Reset8(IAgent agent, Tree sender, object data){
		activeComponent = 6;
		activeID = 6;
		init8 = true;
		rst8 = false;
		sender.SetActiveComponent(activeComponent);
	}

	private void Reset9(IAgent agent, Tree sender, object data){
		activeComponent = 9;
		activeID = 9;
		init9 = true;
		rst9 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// Works like Reset4 but on idx11, and it also sets init11.
	/// </summary>
	private void Reset10(IAgent agent, Tree sender, object data){
		idx11 = 30;
		init11 = true;
		rst11 = false;
	}

	private void Reset11(IAgent agent, Tree sender, object data){
		// Trace: on a fresh tree idx11 is 0 and rst11 is false, so the first call sets rst11 and
		// init11 and a second call returns on rst11. After Reset10, idx11 is 30 and each call
		// returns at once, even though Reset10 cleared rst11.
		if (idx11 == 30 || rst11) return;
		rst11 = true;
		init11 = true;
	}

	/// <summary>
	/// Here the sentinel is -1 rather than 30, so Reset13 skips once idx12 is -1.
	/// </summary>
	private void Reset12(IAgent agent, Tree sender, object data){
		idx12 = -1;
		init12 = true;
		rst12 = false;
	}

	/// <summary>
	/// Its guard and flags are rst12, idx12 and init12, shared with Reset12. On a fresh tree the
	/// first call sets rst12 and init12, and later calls return on rst12 or, after Reset12, on
	/// idx12.
	/// </summary>
	private void Reset13(IAgent agent, Tree sender, object data){
		if (idx12 == -1 || rst12) return;
		rst12 = true;
		init12 = true;
	}

	/// <summary>
	/// The last reset; it clears rst14 only and leaves the active component as it was.
	/// </summary>
	private void Reset14(IAgent agent, Tree sender, object data){
		rst14 = false;
	}

}
