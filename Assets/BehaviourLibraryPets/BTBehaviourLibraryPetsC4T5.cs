/*
 * Holds the slots of the tree InstantiateTree builds for CAT_EvadeEnemy, with handlers kept for
 * StartAnimation and EvadeTarget. ReflectForwards fills tick and reset slots from target methods
 * named in tickurations. Reset0 and Reset1 move activeComponent from 0 to 2 and then to 21,
 * telling the sender each time. Reset2 clears its flag, and Reset returns to component 0 with
 * init1 and init2 set.
 */
using System;
using Behave.Runtime;
using System.Reflection;

public class BTBehaviourLibraryPetsC4T5 : Tree
{
	/// <summary>
	/// Takes 0, 2 or 21 here.
	/// </summary>
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
	/// <summary>
	/// Set through LastTickedAction by an unchecked cast.
	/// </summary>
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	private bool m_Init;
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	/// <summary>
	/// EvadeTarget's slots, keyed by its ActionType value 21, the index where ReflectByNodeName
	/// writes that name.
	/// </summary>
	private TickForward AIFEvadeTarget;
	private TickForwardShort AIFSEvadeTarget;
	private TickForward ATFEvadeTarget;
	private TickForwardShort ATFSEvadeTarget;
	private TickForwardProperty ATFPEvadeTarget;
	private ResetForward ARFEvadeTarget;
	private ResetForwardShort ARFSEvadeTarget;
	private ResetForwardProperty ARFPEvadeTarget;
	/// <summary>
	/// Reset1 sets init1 and Reset sets both init flags; each ResetN clears its own rst flag.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;

	/// <summary>
	/// InstantiateTree uses the one-argument constructor, then names tickurations and reflects the
	/// agent.
	/// </summary>
	internal BTBehaviourLibraryPetsC4T5(IAgent agent, bool reflectAgent) : base(agent, reflectAgent){}

	internal BTBehaviourLibraryPetsC4T5(IAgent agent): base(agent){}

	internal BTBehaviourLibraryPetsC4T5(): base(){}

	/// <summary>
	/// Always 0; ContextType has no member for EvadeTarget (21).
	/// </summary>
	public override int ActiveContext { get { return 0; } }

	public override float Frequency { get { return 0f; } }

	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }

	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }

	public override string Name { get { return "LibraryPets"; } }

	public override bool TickInit { get { return m_Init; } }

	/// <summary>
	/// Back to component 0 with init1 and init2 set; the rst flags keep their values.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data){
		activeComponent = 0;
		activeID = reflectionID;
		sender.SetActiveComponent(activeComponent);
		init1 = true;
		init2 = true;
	}

	/// <summary>
	/// Only ids 0 to 2 act; the string and float parameters are dropped.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data){
		switch (id){
			case 0: Reset0(agent, sender, data);
				break;
			case 1: Reset1(agent, sender, data);
				break;
			case 2: Reset2(agent, sender, data);
				break;
		}
	}

	/// <summary>
	/// Ids 2 and 21 only; any other id is dropped without error.
	/// </summary>
	public override void SetInitForward(int id, TickForward init){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFEvadeTarget = init;
				break;
		}
	}

	/// <summary>
	/// Tick slots for methods taking (IAgent, Tree, object).
	/// </summary>
	public override void SetTickForward(int id, TickForward tick){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFEvadeTarget = tick;
				break;
		}
	}

	/// <summary>
	/// Reset slots for methods taking (Tree, object).
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFEvadeTarget = reset;
				break;
		}
	}

	public override void SetInitForward(int id, TickForwardShort init){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFSEvadeTarget = init;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking a single IAgent.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFSEvadeTarget = tick;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking a single object.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFSStartAnimation = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFSEvadeTarget = reset;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking (IAgent, Tree, object, ITickData&lt;object&gt;).
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFPEvadeTarget = tick;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking (Tree, object, ITickData&lt;object&gt;).
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFPEvadeTarget = reset;
				break;
		}
	}

	/// <summary>
	/// This uses the same reflection binding as C4T1 to C4T4. Only methods at indexes 2 and 21
	/// of tickurations land in a slot.
	/// </summary>
	public override void ReflectForwards(object target){
		// tickurations:
		for (int tickurationIdx = 0; tickurationIdx < tickurations.Length; ++tickurationIdx){
			// Names must match exactly, case included, because no IgnoreCase flag is passed. A
			// method found at an index without a case, such as Attack at 20, still goes through
			// Delegate.CreateDelegate, so a return type mismatch throws there even though the
			// delegate would be dropped.
			MethodInfo tickurationTF = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.IAgent), typeof(Behave.Runtime.Tree), typeof(System.Object)}, null);
			if (tickurationTF != null)
				SetTickForward(tickurationIdx, (TickForward) Delegate.CreateDelegate(typeof(TickForward), target, tickurationTF));
			// A single-IAgent method named StartAnimation is stored in ATFSStartAnimation through
			// index 2.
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
	/// 0 to 2, the StartAnimation slot.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data){
		activeComponent = 2;
		activeID = 2;
		rst0 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// To 21, the EvadeTarget slot, setting init1.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data){
		activeComponent = 21;
		activeID = 21;
		init1 = true;
		rst1 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// Clears rst2 only; the active component stays where it was and the sender is not told.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data){
		rst2 = false;
	}

}
