/*
 * Holds the node slots of the tree InstantiateTree builds for CAT_Death and steps that tree
 * through its nodes. ReflectForwards looks up target methods of six parameter shapes by each name
 * in tickurations. It passes any it finds to the SetTickForward or SetResetForward overload for
 * that shape, which keeps it only at ids 1, 4, 5, 6, 7 and 47. ResetAgent sends ids 0 to 6 to
 * Reset0 to Reset6, which move activeComponent through 1, 7, 4, 5, 6 and 47 and report each move
 * to the sender; Reset sets it back to 0 and sets the init flags.
 */
using System;
using Behave.Runtime;
using System.Reflection;

public class BTBehaviourLibraryPetsC4T1 : Tree
{
	/// <summary>
	/// The node id last handed to sender.SetActiveComponent; the values are the same ids the
	/// Set*Forward switches store handlers under, for example 47 for the Destroy slot.
	/// </summary>
	private int activeComponent;
	/// <summary>
	/// Follows activeComponent in each ResetN, but Reset sets it to the inherited reflectionID
	/// instead of 0.
	/// </summary>
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
	/// <summary>
	/// Set through LastTickedAction by a plain cast, so any int is accepted, including ids with no
	/// ActionType member.
	/// </summary>
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	private bool m_Init;
	/// <summary>
	/// Each node has eight slots, one per role and delegate shape; a slot nothing has set stays
	/// null.
	/// </summary>
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	/// <summary>
	/// The DieEffect and Destroy groups are stored under 7 and 47 in the switches below, not under
	/// their ActionType values 3 and 7.
	/// </summary>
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
	private TickForward AIFPetLoseExperience;
	private TickForwardShort AIFSPetLoseExperience;
	private TickForward ATFPetLoseExperience;
	private TickForwardShort ATFSPetLoseExperience;
	private TickForwardProperty ATFPPetLoseExperience;
	private ResetForward ARFPetLoseExperience;
	private ResetForwardShort ARFSPetLoseExperience;
	private ResetForwardProperty ARFPPetLoseExperience;
	private TickForward AIFWait;
	private TickForwardShort AIFSWait;
	private TickForward ATFWait;
	private TickForwardShort ATFSWait;
	private TickForwardProperty ATFPWait;
	private ResetForward ARFWait;
	private ResetForwardShort ARFSWait;
	private ResetForwardProperty ARFPWait;
	private TickForward AIFDestroy;
	private TickForwardShort AIFSDestroy;
	private TickForward ATFDestroy;
	private TickForwardShort ATFSDestroy;
	private TickForwardProperty ATFPDestroy;
	private ResetForward ARFDestroy;
	private ResetForwardShort ARFSDestroy;
	private ResetForwardProperty ARFPDestroy;
	/// <summary>
	/// Each ResetN clears its own rst flag. Reset1 to Reset5 set their own init flag, Reset sets
	/// init1 to init6, and init6 is set only by Reset.
	/// </summary>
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
	private bool init5;
	private bool rst5;
	private bool init6;
	private bool rst6;

	/// <summary>
	/// InstantiateTree uses the one-argument constructor for this class and names tickurations
	/// itself before reflecting the agent.
	/// </summary>
	internal BTBehaviourLibraryPetsC4T1(IAgent agent, bool reflectAgent) : base(agent, reflectAgent){}

	internal BTBehaviourLibraryPetsC4T1(IAgent agent): base(agent){}

	internal BTBehaviourLibraryPetsC4T1(): base(){}

	/// <summary>
	/// Always context 0, ContextType.Unknown, whichever node is active.
	/// </summary>
	public override int ActiveContext { get { return 0; } }

	public override float Frequency { get { return 0f; } }

	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }

	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }

	public override string Name { get { return "LibraryPets"; } }

	public override bool TickInit { get { return m_Init; } }

	/// <summary>
	/// Returns to component 0 and sets all six init flags but leaves the rst flags as they are;
	/// activeID takes the inherited reflectionID, not 0.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data){
		activeComponent = 0;
		activeID = reflectionID;
		sender.SetActiveComponent(activeComponent);
		init1 = true;
		init2 = true;
		init3 = true;
		init4 = true;
		init5 = true;
		init6 = true;
	}

	/// <summary>
	/// Ids outside 0 to 6 fall through without effect, and stringParameter and floatParameter are
	/// not passed on.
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
		}
	}

	/// <summary>
	/// Stores by id without checking for an earlier value, so a second call for an id replaces the
	/// first, and an id with no case, such as 3, is dropped without error. ReflectForwards calls
	/// only the tick and reset setters, so the init slots are filled only by direct calls.
	/// </summary>
	public override void SetInitForward(int id, TickForward init){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init;
				break;
			// 7 is the DieEffect slot in this tree, although ActionType 7 is Destroy.
			case 7: AIFDieEffect = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: AIFNotifyDeath = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: AIFPetLoseExperience = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFWait = init;
				break;
			// No ActionType or DecoratorType member has the value 47, so this Destroy slot is
			// reached only through a literal 47, which ReflectByNodeName supplies.
			case 47: AIFDestroy = init;
				break;
		}
	}

	/// <summary>
	/// ReflectForwards calls this overload for methods taking (IAgent, Tree, object).
	/// </summary>
	public override void SetTickForward(int id, TickForward tick){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick;
				break;
			case 7: ATFDieEffect = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ATFNotifyDeath = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ATFPetLoseExperience = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFWait = tick;
				break;
			case 47: ATFDestroy = tick;
				break;
		}
	}

	/// <summary>
	/// Filled from methods taking (Tree, object).
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset;
				break;
			case 7: ARFDieEffect = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ARFNotifyDeath = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ARFPetLoseExperience = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFWait = reset;
				break;
			case 47: ARFDestroy = reset;
				break;
		}
	}

	public override void SetInitForward(int id, TickForwardShort init){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init;
				break;
			case 7: AIFSDieEffect = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: AIFSNotifyDeath = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: AIFSPetLoseExperience = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFSWait = init;
				break;
			case 47: AIFSDestroy = init;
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
			case 7: ATFSDieEffect = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ATFSNotifyDeath = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ATFSPetLoseExperience = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFSWait = tick;
				break;
			case 47: ATFSDestroy = tick;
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
			case 7: ARFSDieEffect = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ARFSNotifyDeath = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ARFSPetLoseExperience = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFSWait = reset;
				break;
			case 47: ARFSDestroy = reset;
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
			case 7: ATFPDieEffect = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ATFPNotifyDeath = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ATFPPetLoseExperience = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFPWait = tick;
				break;
			case 47: ATFPDestroy = tick;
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
			case 7: ARFPDieEffect = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ARFPNotifyDeath = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ARFPPetLoseExperience = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFPWait = reset;
				break;
			case 47: ARFPDestroy = reset;
				break;
		}
	}

	/// <summary>
	/// Reads tickurations, which ReflectByNodeName fills before reflection; a null entry would make
	/// Type.GetMethod throw ArgumentNullException.
	/// </summary>
	public override void ReflectForwards(object target){
		// tickurations:
		for (int tickurationIdx = 0; tickurationIdx < tickurations.Length; ++tickurationIdx){
			// A lookup matches only the name and the exact parameter types. With Instance and no
			// Static, static methods are skipped, and private methods declared in a base class of
			// the target's type are not returned. The return type is not matched, so a method with
			// the right parameters but a return type the delegate lacks makes
			// Delegate.CreateDelegate throw ArgumentException.
			MethodInfo tickurationTF = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.IAgent), typeof(Behave.Runtime.Tree), typeof(System.Object)}, null);
			// The six lookups are independent, so one name with overloads of several listed shapes
			// fills several slots at one index: a Wait(IAgent) and a Wait(IAgent, Tree, object)
			// fill both ATFSWait and ATFWait at 6.
			if (tickurationTF != null)
				SetTickForward(tickurationIdx, (TickForward) Delegate.CreateDelegate(typeof(TickForward), target, tickurationTF));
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
	/// Moves from component 0 to 1, the Stop slot; there is no init0 for it to set.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data){
		activeComponent = 1;
		activeID = 1;
		rst0 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// Goes to 7, the DieEffect slot, so the walk does not follow id order.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data){
		activeComponent = 7;
		activeID = 7;
		init1 = true;
		rst1 = false;
		sender.SetActiveComponent(activeComponent);
	}

	private void Reset2(IAgent agent, Tree sender, object data){
		activeComponent = 4;
		activeID = 4;
		init2 = true;
		rst2 = false;
		sender.SetActiveComponent(activeComponent);
	}

	private void Reset3(IAgent agent, Tree sender, object data){
		activeComponent = 5;
		activeID = 5;
		init3 = true;
		rst3 = false;
		sender.SetActiveComponent(activeComponent);
	}

	private void Reset4(IAgent agent, Tree sender, object data){
		activeComponent = 6;
		activeID = 6;
		init4 = true;
		rst4 = false;
		sender.SetActiveComponent(activeComponent);
	}

	private void Reset5(IAgent agent, Tree sender, object data){
		// The last move, to 47, the Destroy slot.
		activeComponent = 47;
		activeID = 47;
		init5 = true;
		rst5 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// Clears rst6 only; activeComponent stays where it was and the sender is not told.
	/// </summary>
	private void Reset6(IAgent agent, Tree sender, object data){
		rst6 = false;
	}

}
