using Behave.Runtime;

/// <summary>
/// Main pet tree combining eleven actions with seven decorators: Duration, the alive, range and
/// not-creative conditions. Unlike the C3 trees it has no parameterless constructor, so it can only
/// be built with an agent.
/// </summary>
public class BTBehaviourLibraryPetsC4T0 : Tree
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
	/// Action slots are listed in the order Stop, StartAnimation, Wait, WalkRandomDir, EvadeTarget,
	/// SeekPlayer, DieEffect, TeleportToPlayer, NotifyDeath, PetLoseExperience, Destroy and
	/// FacePlayer. Each one has the same eight delegate forms.
	/// </summary>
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
	private TickForward AIFEvadeTarget;
	private TickForwardShort AIFSEvadeTarget;
	private TickForward ATFEvadeTarget;
	private TickForwardShort ATFSEvadeTarget;
	private TickForwardProperty ATFPEvadeTarget;
	private ResetForward ARFEvadeTarget;
	private ResetForwardShort ARFSEvadeTarget;
	private ResetForwardProperty ARFPEvadeTarget;
	private TickForward AIFSeekPlayer;
	private TickForwardShort AIFSSeekPlayer;
	private TickForward ATFSeekPlayer;
	private TickForwardShort ATFSSeekPlayer;
	private TickForwardProperty ATFPSeekPlayer;
	private ResetForward ARFSeekPlayer;
	private ResetForwardShort ARFSSeekPlayer;
	private ResetForwardProperty ARFPSeekPlayer;
	private TickForward AIFDieEffect;
	private TickForwardShort AIFSDieEffect;
	private TickForward ATFDieEffect;
	private TickForwardShort ATFSDieEffect;
	private TickForwardProperty ATFPDieEffect;
	private ResetForward ARFDieEffect;
	private ResetForwardShort ARFSDieEffect;
	private ResetForwardProperty ARFPDieEffect;
	private TickForward AIFTeleportToPlayer;
	private TickForwardShort AIFSTeleportToPlayer;
	private TickForward ATFTeleportToPlayer;
	private TickForwardShort ATFSTeleportToPlayer;
	private TickForwardProperty ATFPTeleportToPlayer;
	private ResetForward ARFTeleportToPlayer;
	private ResetForwardShort ARFSTeleportToPlayer;
	private ResetForwardProperty ARFPTeleportToPlayer;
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
	private TickForward AIFDestroy;
	private TickForwardShort AIFSDestroy;
	private TickForward ATFDestroy;
	private TickForwardShort ATFSDestroy;
	private TickForwardProperty ATFPDestroy;
	private ResetForward ARFDestroy;
	private ResetForwardShort ARFSDestroy;
	private ResetForwardProperty ARFPDestroy;
	private TickForward AIFFacePlayer;
	private TickForwardShort AIFSFacePlayer;
	private TickForward ATFFacePlayer;
	private TickForwardShort ATFSFacePlayer;
	private TickForwardProperty ATFPFacePlayer;
	private ResetForward ARFFacePlayer;
	private ResetForwardShort ARFSFacePlayer;
	private ResetForwardProperty ARFPFacePlayer;
	/// <summary>
	/// Decorator slots use the prefix D instead of A but keep the same eight-slot pattern. They
	/// cover Duration, WhileAlive, WhilePlayerInRange, WhilePlayerNotInRange, WhileTargetInRange,
	/// WhileTargetNotInRange and WhileNotCreative.
	/// </summary>
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;
	private TickForward DIFWhileAlive;
	private TickForwardShort DIFSWhileAlive;
	private TickForward DTFWhileAlive;
	private TickForwardShort DTFSWhileAlive;
	private TickForwardProperty DTFPWhileAlive;
	private ResetForward DRFWhileAlive;
	private ResetForwardShort DRFSWhileAlive;
	private ResetForwardProperty DRFPWhileAlive;
	private TickForward DIFWhilePlayerInRange;
	private TickForwardShort DIFSWhilePlayerInRange;
	private TickForward DTFWhilePlayerInRange;
	private TickForwardShort DTFSWhilePlayerInRange;
	private TickForwardProperty DTFPWhilePlayerInRange;
	private ResetForward DRFWhilePlayerInRange;
	private ResetForwardShort DRFSWhilePlayerInRange;
	private ResetForwardProperty DRFPWhilePlayerInRange;
	private TickForward DIFWhilePlayerNotInRange;
	private TickForwardShort DIFSWhilePlayerNotInRange;
	private TickForward DTFWhilePlayerNotInRange;
	private TickForwardShort DTFSWhilePlayerNotInRange;
	private TickForwardProperty DTFPWhilePlayerNotInRange;
	private ResetForward DRFWhilePlayerNotInRange;
	private ResetForwardShort DRFSWhilePlayerNotInRange;
	private ResetForwardProperty DRFPWhilePlayerNotInRange;
	private TickForward DIFWhileTargetInRange;
	private TickForwardShort DIFSWhileTargetInRange;
	private TickForward DTFWhileTargetInRange;
	private TickForwardShort DTFSWhileTargetInRange;
	private TickForwardProperty DTFPWhileTargetInRange;
	private ResetForward DRFWhileTargetInRange;
	private ResetForwardShort DRFSWhileTargetInRange;
	private ResetForwardProperty DRFPWhileTargetInRange;
	private TickForward DIFWhileTargetNotInRange;
	private TickForwardShort DIFSWhileTargetNotInRange;
	private TickForward DTFWhileTargetNotInRange;
	private TickForwardShort DTFSWhileTargetNotInRange;
	private TickForwardProperty DTFPWhileTargetNotInRange;
	private ResetForward DRFWhileTargetNotInRange;
	private ResetForwardShort DRFSWhileTargetNotInRange;
	private ResetForwardProperty DRFPWhileTargetNotInRange;
	private TickForward DIFWhileNotCreative;
	private TickForwardShort DIFSWhileNotCreative;
	private TickForward DTFWhileNotCreative;
	private TickForwardShort DTFSWhileNotCreative;
	private TickForwardProperty DTFPWhileNotCreative;
	private ResetForward DRFWhileNotCreative;
	private ResetForwardShort DRFSWhileNotCreative;
	private ResetForwardProperty DRFPWhileNotCreative;
	/// <summary>
	/// Node state runs from 0 to 25. An idx field marks a node with indexed children, and an init
	/// field marks a node that needs one-time setup.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private int idx2;
	private bool rst2;
	private bool init3;
	private bool rst3;
	private int idx4;
	private bool rst4;
	private bool init5;
	private bool rst5;
	private int idx6;
	private bool rst6;
	private bool init7;
	private bool rst7;
	private int idx8;
	private bool rst8;
	private bool init9;
	private bool rst9;
	private bool init10;
	private bool rst10;
	private bool init11;
	private bool rst11;
	private bool init12;
	private bool rst12;
	/// <summary>
	/// A ref field holds a Tree for nodes 13, 17, 18 and 22 to 25, which suggests these nodes run
	/// another tree rather than an action or decorator.
	/// </summary>
	private Tree ref13;
	private bool rst13;
	private bool init14;
	private bool rst14;
	private int idx15;
	private bool rst15;
	private bool init16;
	private bool rst16;
	private Tree ref17;
	private bool rst17;
	private Tree ref18;
	private bool rst18;
	private bool init19;
	private bool rst19;
	private int idx20;
	private bool rst20;
	private bool init21;
	private bool rst21;
	private Tree ref22;
	private bool rst22;
	private Tree ref23;
	private bool rst23;
	private Tree ref24;
	private bool rst24;
	private Tree ref25;
	private bool rst25;

	internal BTBehaviourLibraryPetsC4T0(IAgent agent, bool reflectAgent)
	{
	}
	internal BTBehaviourLibraryPetsC4T0(IAgent agent)
	{
	}
	/// <summary>
	/// The overrides below have no bodies beyond accessors, so ActiveContext, Frequency, Name and
	/// TickInit return their defaults.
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
	/// LastTickedAction and LastTickedDecorator have empty setters, so a written value is dropped
	/// and never reaches lastTickedAction or lastTickedDecorator.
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
	public override void Reset(IAgent agent, Tree sender, object data)
	{
	}
	/// <summary>
	/// ResetAgent accepts a string and a float parameter but its body is empty, so neither value is
	/// read.
	/// </summary>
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
	/// Reset methods run from 0 to 24, one for each numbered node state above.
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
	private void Reset5(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset7(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset8(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset9(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset10(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset11(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset12(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset13(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset14(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset15(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset16(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset17(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset18(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset19(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset20(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset21(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset22(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset23(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset24(IAgent agent, Tree sender, object data)
	{
	}
}
