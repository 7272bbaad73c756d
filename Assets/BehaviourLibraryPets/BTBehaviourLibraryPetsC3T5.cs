/*
 * Holds per-agent state for a two-action behaviour tree whose actions, StartAnimation and
 * EvadeTarget, use forward ids 0 and 1. Delegates are stored one by one through the Set*Forward
 * overloads or all at once by ReflectForwards. Nodes 1 and 2 call the stored reset delegates. A
 * node's delegate runs only while its reset flag is false, after which the flag is set and its
 * init flag cleared.
 */
using Behave.Runtime;

/// <summary>
/// Behaviour tree for the StartAnimation and EvadeTarget actions. Its layout mirrors C3T3 and
/// differs only in the second action.
/// </summary>
public class BTBehaviourLibraryPetsC3T5 : Tree
{
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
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
	private TickForward AIFEvadeTarget;
	private TickForwardShort AIFSEvadeTarget;
	private TickForward ATFEvadeTarget;
	private TickForwardShort ATFSEvadeTarget;
	private TickForwardProperty ATFPEvadeTarget;
	private ResetForward ARFEvadeTarget;
	private ResetForwardShort ARFSEvadeTarget;
	private ResetForwardProperty ARFPEvadeTarget;
	/// <summary>
	/// Three numbered nodes. idx0 is the only child index, and nodes 1 and 2 use init and reset
	/// flags.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;

	/// <summary>
	/// Reflect runs only when reflectAgent is true. Both agent fields receive the same reference.
	/// </summary>
	internal BTBehaviourLibraryPetsC3T5(IAgent agent, bool reflectAgent)
	{
		_agent = this.agent = agent;
		if (reflectAgent) Reflect(agent);
	}
	internal BTBehaviourLibraryPetsC3T5(IAgent agent)
	{
		_agent = this.agent = agent;
	}
	internal BTBehaviourLibraryPetsC3T5()
	{
	}
	/// <summary>
	/// No constructor assigns these properties, so they read their defaults: 0, 0, null and false.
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
	/// The empty setters discard any value written.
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
	/// Resets node 0, then StartAnimation's node, then EvadeTarget's node.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
	}
	/// <summary>
	/// Ids 0, 1 and 2 select a node, and anything else does nothing; the string and float
	/// parameters are not read. Id 2 runs EvadeTarget's reset delegate, which SetResetForward
	/// stores under id 1.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		switch (id)
		{
			case 0: Reset0(agent, sender, data); break;
			case 1: Reset1(agent, sender, data); break;
			case 2: Reset2(agent, sender, data); break;
		}
	}
	/// <summary>
	/// Id 0 stores into the StartAnimation slot and id 1 into the EvadeTarget slot; any other id
	/// leaves both unchanged. The same mapping holds for every Set*Forward overload below.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 0: AIFStartAnimation = init; break;
			case 1: AIFEvadeTarget = init; break;
		}
	}
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 0: ATFStartAnimation = tick; break;
			case 1: ATFEvadeTarget = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 0: ARFStartAnimation = reset; break;
			case 1: ARFEvadeTarget = reset; break;
		}
	}
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 0: AIFSStartAnimation = init; break;
			case 1: AIFSEvadeTarget = init; break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 0: ATFSStartAnimation = tick; break;
			case 1: ATFSEvadeTarget = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 0: ARFSStartAnimation = reset; break;
			case 1: ARFSEvadeTarget = reset; break;
		}
	}
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 0: ATFPStartAnimation = tick; break;
			case 1: ATFPEvadeTarget = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 0: ARFPStartAnimation = reset; break;
			case 1: ARFPEvadeTarget = reset; break;
		}
	}
	/// <summary>
	/// ReflectForwards binds each forward to the target's member of the same name, or to null.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// Replaces all sixteen slots, so a delegate set earlier through Set*Forward is lost unless
		// it is set again afterwards.
		AIFStartAnimation = Tree.CreateInitForward(target, "AIFStartAnimation");
		AIFSStartAnimation = Tree.CreateInitForwardShort(target, "AIFSStartAnimation");
		ATFStartAnimation = Tree.CreateTickForward(target, "ATFStartAnimation");
		ATFSStartAnimation = Tree.CreateTickForwardShort(target, "ATFSStartAnimation");
		ATFPStartAnimation = Tree.CreateTickForwardProperty(target, "ATFPStartAnimation");
		ARFStartAnimation = Tree.CreateResetForward(target, "ARFStartAnimation");
		ARFSStartAnimation = Tree.CreateResetForwardShort(target, "ARFSStartAnimation");
		ARFPStartAnimation = Tree.CreateResetForwardProperty(target, "ARFPStartAnimation");
		AIFEvadeTarget = Tree.CreateInitForward(target, "AIFEvadeTarget");
		AIFSEvadeTarget = Tree.CreateInitForwardShort(target, "AIFSEvadeTarget");
		ATFEvadeTarget = Tree.CreateTickForward(target, "ATFEvadeTarget");
		ATFSEvadeTarget = Tree.CreateTickForwardShort(target, "ATFSEvadeTarget");
		ATFPEvadeTarget = Tree.CreateTickForwardProperty(target, "ATFPEvadeTarget");
		ARFEvadeTarget = Tree.CreateResetForward(target, "ARFEvadeTarget");
		ARFSEvadeTarget = Tree.CreateResetForwardShort(target, "ARFSEvadeTarget");
		ARFPEvadeTarget = Tree.CreateResetForwardProperty(target, "ARFPEvadeTarget");
	}
	/// <summary>
	/// Reset methods for nodes 0 to 2.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// Node 0 calls no delegate; its child index returns to 0.
		idx0 = 0;
		rst0 = true;
	}
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		// Runs StartAnimation's reset delegate only while rst1 is false. A second call in a row
		// finds rst1 true, skips the delegate and only clears init1.
		if (!rst1) ARFStartAnimation?.Invoke(agent, sender, data);
		init1 = false;
		rst1 = true;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		// EvadeTarget uses the same guarded pattern: the delegate runs if the node is not yet
		// reset, then init2 is cleared and rst2 set.
		if (!rst2) ARFEvadeTarget?.Invoke(agent, sender, data);
		init2 = false;
		rst2 = true;
	}
}
