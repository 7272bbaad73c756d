/*
 * Holds per-agent state for a two-action behaviour tree and routes the actions' init, tick and
 * reset callbacks to delegates supplied from outside. Delegates arrive one at a time through the
 * Set*Forward overloads, keyed by action id 0 or 1. They can also arrive all together through
 * ReflectForwards, which looks each one up on a target object by the field's own name. Reset and
 * ResetAgent walk the numbered node states, rewinding child indexes and clearing init flags. They
 * call a stored reset delegate only when its node is not already marked reset, and only what is
 * stored at that moment, so forwards must be set first.
 */
using Behave.Runtime;

/// <summary>
/// Behaviour tree for the StartAnimation and SeekPlayer actions. Its read-only overrides return
/// defaults.
/// </summary>
public class BTBehaviourLibraryPetsC3T3 : Tree
{
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	private bool m_Init;
	/// <summary>
	/// Each action keeps eight delegate slots: init, tick and reset forwards in plain, short and
	/// property forms. The names follow a fixed prefix scheme, A for action, then IF, IFS, TF, TFS,
	/// TFP, RF, RFS and RFP.
	/// </summary>
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFSeekPlayer;
	private TickForwardShort AIFSSeekPlayer;
	private TickForward ATFSeekPlayer;
	private TickForwardShort ATFSSeekPlayer;
	private TickForwardProperty ATFPSeekPlayer;
	private ResetForward ARFSeekPlayer;
	private ResetForwardShort ARFSSeekPlayer;
	private ResetForwardProperty ARFPSeekPlayer;
	/// <summary>
	/// Per-node state flags: idx holds a child index and the rst and init flags record reset and
	/// init status. The number suffix matches the private Reset method of the same number.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;

	/// <summary>
	/// Both agent fields get the same reference. Reflect runs only when reflectAgent is true, so
	/// passing false gives the same result as the one-argument constructor.
	/// </summary>
	internal BTBehaviourLibraryPetsC3T3(IAgent agent, bool reflectAgent)
	{
		_agent = this.agent = agent;
		if (reflectAgent) Reflect(agent);
	}
	internal BTBehaviourLibraryPetsC3T3(IAgent agent)
	{
		_agent = this.agent = agent;
	}
	internal BTBehaviourLibraryPetsC3T3()
	{
	}
	/// <summary>
	/// No constructor assigns these getter-only properties, so ActiveContext and Frequency read 0,
	/// Name reads null and TickInit reads false.
	/// </summary>
	public override int ActiveContext
	{
		get;
	}
	public override float Frequency
	{
		get;
	}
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
	/// Visits the nodes in ascending order, so StartAnimation's reset delegate on node 1 runs
	/// before SeekPlayer's on node 2.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
	}
	/// <summary>
	/// Ids other than 0, 1 and 2 match no case and change nothing, and the string and float
	/// parameters are not read. Node numbers sit one above action ids: id 1 here runs
	/// StartAnimation's delegate, which SetResetForward stores under id 0.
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
	/// Id 0 fills the StartAnimation slot and id 1 the SeekPlayer slot, replacing any earlier
	/// value. Other ids are ignored, and storing null empties the slot.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 0: AIFStartAnimation = init; break;
			case 1: AIFSeekPlayer = init; break;
		}
	}
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 0: ATFStartAnimation = tick; break;
			case 1: ATFSeekPlayer = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 0: ARFStartAnimation = reset; break;
			case 1: ARFSeekPlayer = reset; break;
		}
	}
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 0: AIFSStartAnimation = init; break;
			case 1: AIFSSeekPlayer = init; break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 0: ATFSStartAnimation = tick; break;
			case 1: ATFSSeekPlayer = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 0: ARFSStartAnimation = reset; break;
			case 1: ARFSSeekPlayer = reset; break;
		}
	}
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 0: ATFPStartAnimation = tick; break;
			case 1: ATFPSeekPlayer = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 0: ARFPStartAnimation = reset; break;
			case 1: ARFPSeekPlayer = reset; break;
		}
	}
	/// <summary>
	/// Overwrites all sixteen slots, including any stored through Set*Forward, so individual
	/// overrides must be set after this call if they are to survive. Each lookup string equals the
	/// field it fills.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		AIFStartAnimation = Tree.CreateInitForward(target, "AIFStartAnimation");
		AIFSStartAnimation = Tree.CreateInitForwardShort(target, "AIFSStartAnimation");
		ATFStartAnimation = Tree.CreateTickForward(target, "ATFStartAnimation");
		ATFSStartAnimation = Tree.CreateTickForwardShort(target, "ATFSStartAnimation");
		ATFPStartAnimation = Tree.CreateTickForwardProperty(target, "ATFPStartAnimation");
		ARFStartAnimation = Tree.CreateResetForward(target, "ARFStartAnimation");
		ARFSStartAnimation = Tree.CreateResetForwardShort(target, "ARFSStartAnimation");
		ARFPStartAnimation = Tree.CreateResetForwardProperty(target, "ARFPStartAnimation");
		AIFSeekPlayer = Tree.CreateInitForward(target, "AIFSeekPlayer");
		AIFSSeekPlayer = Tree.CreateInitForwardShort(target, "AIFSSeekPlayer");
		ATFSeekPlayer = Tree.CreateTickForward(target, "ATFSeekPlayer");
		ATFSSeekPlayer = Tree.CreateTickForwardShort(target, "ATFSSeekPlayer");
		ATFPSeekPlayer = Tree.CreateTickForwardProperty(target, "ATFPSeekPlayer");
		ARFSeekPlayer = Tree.CreateResetForward(target, "ARFSeekPlayer");
		ARFSSeekPlayer = Tree.CreateResetForwardShort(target, "ARFSSeekPlayer");
		ARFPSeekPlayer = Tree.CreateResetForwardProperty(target, "ARFPSeekPlayer");
	}
	/// <summary>
	/// One reset method per numbered node, three here to match rst0 to rst2.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// Node 0 runs no delegate. Resetting it rewinds its child index to the first child and
		// marks it reset.
		idx0 = 0;
		rst0 = true;
	}
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		// The delegate fires only while rst1 is false. The first reset sets rst1, so a second
		// reset in a row skips the delegate and only clears init1 again. A null slot is skipped by
		// the null-conditional call.
		if (!rst1) ARFStartAnimation?.Invoke(agent, sender, data);
		init1 = false;
		rst1 = true;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		// SeekPlayer gets the same guard: its delegate runs only if rst2 is false, then init2 is
		// cleared and rst2 set.
		if (!rst2) ARFSeekPlayer?.Invoke(agent, sender, data);
		init2 = false;
		rst2 = true;
	}
}
