/*
 * Holds the slots of the tree InstantiateTree builds for CAT_TeleportToPlayer: Stop (1), DieEffect
 * (3), Wait (6) and TeleportToPlayer (15), each under its own ActionType value. The names
 * ReflectByNodeName writes therefore match every slot without the special cases C4T1 needs.
 * ReflectForwards fills tick and reset slots from the target by those names, and Reset0 to Reset3
 * move activeComponent through 1, 3, 6 and 15, reporting each move to the sender. Reset4 clears a
 * flag, and Reset returns to component 0 with the four init flags set.
 */
using System;
using Behave.Runtime;
using System.Reflection;

public class BTBehaviourLibraryPetsC4T4 : Tree
{
	/// <summary>
	/// Takes 0, 1, 3, 6 or 15 in this tree.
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
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	/// <summary>
	/// DieEffect is keyed by its ActionType value 3 here, whereas C4T1 keys its DieEffect slots by
	/// 7.
	/// </summary>
	private TickForward AIFDieEffect;
	private TickForwardShort AIFSDieEffect;
	private TickForward ATFDieEffect;
	private TickForwardShort ATFSDieEffect;
	private TickForwardProperty ATFPDieEffect;
	private ResetForward ARFDieEffect;
	private ResetForwardShort ARFSDieEffect;
	private ResetForwardProperty ARFPDieEffect;
	private TickForward AIFWait;
	private TickForwardShort AIFSWait;
	private TickForward ATFWait;
	private TickForwardShort ATFSWait;
	private TickForwardProperty ATFPWait;
	private ResetForward ARFWait;
	private ResetForwardShort ARFSWait;
	private ResetForwardProperty ARFPWait;
	private TickForward AIFTeleportToPlayer;
	private TickForwardShort AIFSTeleportToPlayer;
	private TickForward ATFTeleportToPlayer;
	private TickForwardShort ATFSTeleportToPlayer;
	private TickForwardProperty ATFPTeleportToPlayer;
	private ResetForward ARFTeleportToPlayer;
	private ResetForwardShort ARFSTeleportToPlayer;
	private ResetForwardProperty ARFPTeleportToPlayer;
	/// <summary>
	/// Each ResetN clears its rst flag. Reset1 to Reset3 set their own init flag, Reset sets all
	/// four, and init4 is set only by Reset.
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

	/// <summary>
	/// InstantiateTree uses the one-argument constructor, then names tickurations and reflects the
	/// agent.
	/// </summary>
	internal BTBehaviourLibraryPetsC4T4(IAgent agent, bool reflectAgent) : base(agent, reflectAgent){}

	internal BTBehaviourLibraryPetsC4T4(IAgent agent): base(agent){}

	internal BTBehaviourLibraryPetsC4T4(): base(){}

	/// <summary>
	/// Always 0, even while component 15 is active, though ContextType.TeleportToPlayer is also 15.
	/// </summary>
	public override int ActiveContext { get { return 0; } }

	public override float Frequency { get { return 0f; } }

	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }

	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }

	public override string Name { get { return "LibraryPets"; } }

	public override bool TickInit { get { return m_Init; } }

	/// <summary>
	/// Back to component 0 with init1 to init4 set; the rst flags keep their values.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data){
		activeComponent = 0;
		activeID = reflectionID;
		sender.SetActiveComponent(activeComponent);
		init1 = true;
		init2 = true;
		init3 = true;
		init4 = true;
	}

	/// <summary>
	/// Only ids 0 to 4 act; agent and data are passed on, but the string and float are not.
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
		}
	}

	/// <summary>
	/// Keyed through ActionType casts, so renumbering an action moves its slot and the name
	/// ReflectByNodeName writes for it together, and the two stay matched.
	/// </summary>
	public override void SetInitForward(int id, TickForward init){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: AIFDieEffect = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFWait = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: AIFTeleportToPlayer = init;
				break;
		}
	}

	/// <summary>
	/// For methods shaped (IAgent, Tree, object): a TeleportToPlayer of that shape, found at index
	/// 15, lands in ATFTeleportToPlayer.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFDieEffect = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFWait = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFTeleportToPlayer = tick;
				break;
		}
	}

	/// <summary>
	/// Reset slots for methods taking (Tree, object).
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFDieEffect = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFWait = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFTeleportToPlayer = reset;
				break;
		}
	}

	/// <summary>
	/// Short init slots; ReflectForwards does not call the init setters, so these take values only
	/// from direct calls.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init){
		switch (id){
			case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: AIFSDieEffect = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFSWait = init;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: AIFSTeleportToPlayer = init;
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
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFSDieEffect = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFSWait = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFSTeleportToPlayer = tick;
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
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFSDieEffect = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFSWait = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFSTeleportToPlayer = reset;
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
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFPDieEffect = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFPWait = tick;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFPTeleportToPlayer = tick;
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
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFPDieEffect = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFPWait = reset;
				break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFPTeleportToPlayer = reset;
				break;
		}
	}

	/// <summary>
	/// Relies on tickurations being named before the call. With ReflectByNodeName's names, indexes
	/// 1, 3, 6 and 15 hold Stop, DieEffect, Wait and TeleportToPlayer, the four this tree keeps.
	/// </summary>
	public override void ReflectForwards(object target){
		// tickurations:
		for (int tickurationIdx = 0; tickurationIdx < tickurations.Length; ++tickurationIdx){
			// A lookup that finds nothing leaves that shape's slot as it was, so an earlier
			// binding is not cleared. A method that is found must also have the delegate's return
			// type, or Delegate.CreateDelegate throws ArgumentException.
			MethodInfo tickurationTF = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.IAgent), typeof(Behave.Runtime.Tree), typeof(System.Object)}, null);
			if (tickurationTF != null)
				SetTickForward(tickurationIdx, (TickForward) Delegate.CreateDelegate(typeof(TickForward), target, tickurationTF));
			// A method with one IAgent parameter goes to the short tick slot at its index.
			MethodInfo tickurationTFS = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.IAgent)}, null);
			if (tickurationTFS != null)
				SetTickForward(tickurationIdx, (TickForwardShort) Delegate.CreateDelegate(typeof(TickForwardShort), target, tickurationTFS));
			MethodInfo tickurationTFP = target.GetType().GetMethod(tickurations[tickurationIdx], BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new[]{typeof(Behave.Runtime.IAgent), typeof(Behave.Runtime.Tree), typeof(System.Object),typeof(Behave.Runtime.ITickData<System.Object>)}, null);
			if (tickurationTFP != null)
				SetTickForward(tickurationIdx, (TickForwardProperty) Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickurationTFP));
			// Reset shapes lack the IAgent parameter, so a method named Wait taking (Tree, object)
			// becomes ARFWait, not a tick.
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
	/// 0 to 1, the Stop slot.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data){
		activeComponent = 1;
		activeID = 1;
		rst0 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// To 3, the DieEffect slot, setting init1.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data){
		activeComponent = 3;
		activeID = 3;
		init1 = true;
		rst1 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// To 6, the Wait slot.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data){
		activeComponent = 6;
		activeID = 6;
		init2 = true;
		rst2 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// To 15, the TeleportToPlayer slot, the last move.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data){
		activeComponent = 15;
		activeID = 15;
		init3 = true;
		rst3 = false;
		sender.SetActiveComponent(activeComponent);
	}

	/// <summary>
	/// Clears rst4 only; the active component stays where it was and the sender is not told.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data){
		rst4 = false;
	}

}
