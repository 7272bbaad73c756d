/*
 * Holds per-agent state for a behaviour tree built from one indexed node and four action nodes for
 * Stop, DieEffect, Wait and TeleportToPlayer. Each action's callbacks are stored as delegates.
 * They are set one at a time by id through the Set*Forward overloads, or all at once by
 * ReflectForwards, which looks them up on a target object by field name. Reset walks nodes 0 to 4
 * in order, and ResetAgent resets a single node. An action node calls its stored reset delegate
 * only if it is not already marked reset, then clears its init flag.
 */
using Behave.Runtime;

/// <summary>
/// Behaviour tree for the Stop, DieEffect, Wait and TeleportToPlayer actions. It uses the same field
/// layout as C3T3 and C3T5.
/// </summary>
public class BTBehaviourLibraryPetsC3T4 : Tree
{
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
	/// Five numbered nodes, 0 to 4. Only node 0 carries a child index, and each of the other nodes
	/// pairs an init flag with a reset flag.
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
	/// Reflect is called only when reflectAgent is true; otherwise this matches the one-argument
	/// constructor. Both agent fields receive the same reference.
	/// </summary>
	internal BTBehaviourLibraryPetsC3T4(IAgent agent, bool reflectAgent)
	{
		_agent = this.agent = agent;
		if (reflectAgent) Reflect(agent);
	}
	internal BTBehaviourLibraryPetsC3T4(IAgent agent)
	{
		_agent = this.agent = agent;
	}
	/// <summary>
	/// Sets no agent and reflects nothing, so every forward slot stays null until ReflectForwards
	/// or a Set*Forward call fills it.
	/// </summary>
	internal BTBehaviourLibraryPetsC3T4()
	{
	}
	/// <summary>
	/// No constructor assigns these getter-only properties, so they read 0, 0, null and false
	/// respectively.
	/// </summary>
	public override int ActiveContext
	{
		get;
	}
	public override float Frequency
	{
		get;
	}
	/// <summary>
	/// The setters are empty, so a value written to LastTickedAction or LastTickedDecorator is
	/// discarded.
	/// </summary>
	public override int LastTickedAction
	{
		set { }
	}
	public override int LastTickedDecorator
	{
		set { }
	}
	public override string Name
	{
		get;
	}
	public override bool TickInit
	{
		get;
	}
	/// <summary>
	/// The Set*Forward overrides store the n-th action's forward under id n; other ids store nothing.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
	}
	/// <summary>
	/// Resets one node chosen by id. The string and float parameters are ignored, and ids outside 0
	/// to 4 change nothing. Node n, for n from 1 to 4, resets the action stored under forward id n
	/// minus 1, so id 4 reaches TeleportToPlayer, which is stored under id 3.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		switch (id)
		{
			case 0: Reset0(agent, sender, data); break;
			case 1: Reset1(agent, sender, data); break;
			case 2: Reset2(agent, sender, data); break;
			case 3: Reset3(agent, sender, data); break;
			case 4: Reset4(agent, sender, data); break;
		}
	}
	/// <summary>
	/// For example, id 2 stores Wait's init delegate, while id 4 matches no case and the delegate
	/// is dropped.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 0: AIFStop = init; break;
			case 1: AIFDieEffect = init; break;
			case 2: AIFWait = init; break;
			case 3: AIFTeleportToPlayer = init; break;
		}
	}
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 0: ATFStop = tick; break;
			case 1: ATFDieEffect = tick; break;
			case 2: ATFWait = tick; break;
			case 3: ATFTeleportToPlayer = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 0: ARFStop = reset; break;
			case 1: ARFDieEffect = reset; break;
			case 2: ARFWait = reset; break;
			case 3: ARFTeleportToPlayer = reset; break;
		}
	}
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 0: AIFSStop = init; break;
			case 1: AIFSDieEffect = init; break;
			case 2: AIFSWait = init; break;
			case 3: AIFSTeleportToPlayer = init; break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 0: ATFSStop = tick; break;
			case 1: ATFSDieEffect = tick; break;
			case 2: ATFSWait = tick; break;
			case 3: ATFSTeleportToPlayer = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 0: ARFSStop = reset; break;
			case 1: ARFSDieEffect = reset; break;
			case 2: ARFSWait = reset; break;
			case 3: ARFSTeleportToPlayer = reset; break;
		}
	}
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 0: ATFPStop = tick; break;
			case 1: ATFPDieEffect = tick; break;
			case 2: ATFPWait = tick; break;
			case 3: ATFPTeleportToPlayer = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 0: ARFPStop = reset; break;
			case 1: ARFPDieEffect = reset; break;
			case 2: ARFPWait = reset; break;
			case 3: ARFPTeleportToPlayer = reset; break;
		}
	}
	/// <summary>
	/// Refills all thirty-two slots from the target, overwriting anything stored through the
	/// Set*Forward overloads, so call those afterwards if their values must win. Each lookup string
	/// is the field's own name, so a renamed field needs its string changed with it.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		AIFStop = Tree.CreateInitForward(target, "AIFStop");
		AIFSStop = Tree.CreateInitForwardShort(target, "AIFSStop");
		ATFStop = Tree.CreateTickForward(target, "ATFStop");
		ATFSStop = Tree.CreateTickForwardShort(target, "ATFSStop");
		ATFPStop = Tree.CreateTickForwardProperty(target, "ATFPStop");
		ARFStop = Tree.CreateResetForward(target, "ARFStop");
		ARFSStop = Tree.CreateResetForwardShort(target, "ARFSStop");
		ARFPStop = Tree.CreateResetForwardProperty(target, "ARFPStop");
		AIFDieEffect = Tree.CreateInitForward(target, "AIFDieEffect");
		AIFSDieEffect = Tree.CreateInitForwardShort(target, "AIFSDieEffect");
		ATFDieEffect = Tree.CreateTickForward(target, "ATFDieEffect");
		ATFSDieEffect = Tree.CreateTickForwardShort(target, "ATFSDieEffect");
		ATFPDieEffect = Tree.CreateTickForwardProperty(target, "ATFPDieEffect");
		ARFDieEffect = Tree.CreateResetForward(target, "ARFDieEffect");
		ARFSDieEffect = Tree.CreateResetForwardShort(target, "ARFSDieEffect");
		ARFPDieEffect = Tree.CreateResetForwardProperty(target, "ARFPDieEffect");
		AIFWait = Tree.CreateInitForward(target, "AIFWait");
		AIFSWait = Tree.CreateInitForwardShort(target, "AIFSWait");
		ATFWait = Tree.CreateTickForward(target, "ATFWait");
		ATFSWait = Tree.CreateTickForwardShort(target, "ATFSWait");
		ATFPWait = Tree.CreateTickForwardProperty(target, "ATFPWait");
		ARFWait = Tree.CreateResetForward(target, "ARFWait");
		ARFSWait = Tree.CreateResetForwardShort(target, "ARFSWait");
		ARFPWait = Tree.CreateResetForwardProperty(target, "ARFPWait");
		AIFTeleportToPlayer = Tree.CreateInitForward(target, "AIFTeleportToPlayer");
		AIFSTeleportToPlayer = Tree.CreateInitForwardShort(target, "AIFSTeleportToPlayer");
		ATFTeleportToPlayer = Tree.CreateTickForward(target, "ATFTeleportToPlayer");
		ATFSTeleportToPlayer = Tree.CreateTickForwardShort(target, "ATFSTeleportToPlayer");
		ATFPTeleportToPlayer = Tree.CreateTickForwardProperty(target, "ATFPTeleportToPlayer");
		ARFTeleportToPlayer = Tree.CreateResetForward(target, "ARFTeleportToPlayer");
		ARFSTeleportToPlayer = Tree.CreateResetForwardShort(target, "ARFSTeleportToPlayer");
		ARFPTeleportToPlayer = Tree.CreateResetForwardProperty(target, "ARFPTeleportToPlayer");
	}
	/// <summary>
	/// The reset methods are numbered to match rst0 to rst4. Adding a node means adding a field
	/// pair and a reset method with the same number.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// Node 0 calls no delegate. Its reset only rewinds the child index to 0 and marks the node
		// reset.
		idx0 = 0;
		rst0 = true;
	}
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		// Guarded by rst1, so the delegate runs on the first reset only. A repeat call while rst1
		// stays true only clears init1, and a null slot is skipped.
		if (!rst1) ARFStop?.Invoke(agent, sender, data);
		init1 = false;
		rst1 = true;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		// DieEffect on node 2 uses the same guard as Reset1, then clears init2.
		if (!rst2) ARFDieEffect?.Invoke(agent, sender, data);
		init2 = false;
		rst2 = true;
	}
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		// Wait on node 3 follows the same pattern: delegate only if rst3 is false, then init3 is
		// cleared.
		if (!rst3) ARFWait?.Invoke(agent, sender, data);
		init3 = false;
		rst3 = true;
	}
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		// Node 4 is the last node Reset visits, so TeleportToPlayer's delegate runs after the
		// other three have had their turn.
		if (!rst4) ARFTeleportToPlayer?.Invoke(agent, sender, data);
		init4 = false;
		rst4 = true;
	}
}
