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

	internal BTBehaviourLibraryPetsC3T5(IAgent agent, bool reflectAgent)
	{
	}
	internal BTBehaviourLibraryPetsC3T5(IAgent agent)
	{
	}
	internal BTBehaviourLibraryPetsC3T5()
	{
	}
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
	public override void Reset(IAgent agent, Tree sender, object data)
	{
	}
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
	}
	public override void SetInitForward(int id, TickForward init)
	{
	}
	public override void SetTickForward(int id, TickForward tick)
	{
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
	}
	public override void SetInitForward(int id, TickForwardShort init)
	{
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
	}
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
	}
	/// <summary>
	/// ReflectForwards is empty, so passing a target object binds no handlers.
	/// </summary>
	public override void ReflectForwards(object target)
	{
	}
	/// <summary>
	/// Reset methods for nodes 0 to 2.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset1(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
	}
}
