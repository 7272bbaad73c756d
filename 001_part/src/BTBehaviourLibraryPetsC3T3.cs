using Behave.Runtime;

/// <summary>
/// Behaviour tree for the StartAnimation and SeekPlayer actions. Method bodies are empty, so every
/// override here returns defaults and ticks nothing.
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

	internal BTBehaviourLibraryPetsC3T3(IAgent agent, bool reflectAgent)
	{
	}
	internal BTBehaviourLibraryPetsC3T3(IAgent agent)
	{
	}
	internal BTBehaviourLibraryPetsC3T3()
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
	public override void ReflectForwards(object target)
	{
	}
	/// <summary>
	/// One reset method per numbered node, three here to match rst0 to rst2.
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
