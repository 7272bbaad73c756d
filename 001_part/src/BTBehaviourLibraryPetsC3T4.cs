using Behave.Runtime;

/// <summary>
/// Behaviour tree for the Stop, DieEffect, Wait and TeleportToPlayer actions. It has the same empty
/// bodies and uses the same field layout as the other trees.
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

	internal BTBehaviourLibraryPetsC3T4(IAgent agent, bool reflectAgent)
	{
	}
	internal BTBehaviourLibraryPetsC3T4(IAgent agent)
	{
	}
	internal BTBehaviourLibraryPetsC3T4()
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
	/// <summary>
	/// Reset and the Set*Forward overrides are empty, so assigning a forward to this tree stores
	/// nothing.
	/// </summary>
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
	/// The reset methods are numbered to match rst0 to rst4. Adding a node means adding a field
	/// pair and a reset method with the same number.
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
	private void Reset3(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset4(IAgent agent, Tree sender, object data)
	{
	}
}
