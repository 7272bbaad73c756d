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
		_agent = this.agent = agent;
		if (reflectAgent) Reflect(agent);
	}
	internal BTBehaviourLibraryPetsC4T0(IAgent agent)
	{
		_agent = this.agent = agent;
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
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		Reset6(agent, sender, data);
		Reset7(agent, sender, data);
		Reset8(agent, sender, data);
		Reset9(agent, sender, data);
		Reset10(agent, sender, data);
		Reset11(agent, sender, data);
		Reset12(agent, sender, data);
		Reset13(agent, sender, data);
		Reset14(agent, sender, data);
		Reset15(agent, sender, data);
		Reset16(agent, sender, data);
		Reset17(agent, sender, data);
		Reset18(agent, sender, data);
		Reset19(agent, sender, data);
		Reset20(agent, sender, data);
		Reset21(agent, sender, data);
		Reset22(agent, sender, data);
		Reset23(agent, sender, data);
		Reset24(agent, sender, data);
	}
	/// <summary>
	/// ResetAgent accepts a string and a float parameter, but neither value is read.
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
			case 5: Reset5(agent, sender, data); break;
			case 6: Reset6(agent, sender, data); break;
			case 7: Reset7(agent, sender, data); break;
			case 8: Reset8(agent, sender, data); break;
			case 9: Reset9(agent, sender, data); break;
			case 10: Reset10(agent, sender, data); break;
			case 11: Reset11(agent, sender, data); break;
			case 12: Reset12(agent, sender, data); break;
			case 13: Reset13(agent, sender, data); break;
			case 14: Reset14(agent, sender, data); break;
			case 15: Reset15(agent, sender, data); break;
			case 16: Reset16(agent, sender, data); break;
			case 17: Reset17(agent, sender, data); break;
			case 18: Reset18(agent, sender, data); break;
			case 19: Reset19(agent, sender, data); break;
			case 20: Reset20(agent, sender, data); break;
			case 21: Reset21(agent, sender, data); break;
			case 22: Reset22(agent, sender, data); break;
			case 23: Reset23(agent, sender, data); break;
			case 24: Reset24(agent, sender, data); break;
		}
	}
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFWait = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: AIFWalkRandomDir = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFEvadeTarget = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: AIFSeekPlayer = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: AIFDieEffect = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: AIFTeleportToPlayer = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: AIFNotifyDeath = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: AIFPetLoseExperience = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.Destroy: AIFDestroy = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.FacePlayer: AIFFacePlayer = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFDuration = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive: DIFWhileAlive = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange: DIFWhilePlayerInRange = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange: DIFWhilePlayerNotInRange = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange: DIFWhileTargetInRange = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange: DIFWhileTargetNotInRange = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative: DIFWhileNotCreative = init; break;
		}
	}
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFWait = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ATFWalkRandomDir = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFEvadeTarget = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ATFSeekPlayer = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFDieEffect = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFTeleportToPlayer = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ATFNotifyDeath = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ATFPetLoseExperience = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.Destroy: ATFDestroy = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.FacePlayer: ATFFacePlayer = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFDuration = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive: DTFWhileAlive = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange: DTFWhilePlayerInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange: DTFWhilePlayerNotInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange: DTFWhileTargetInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange: DTFWhileTargetNotInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative: DTFWhileNotCreative = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFWait = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ARFWalkRandomDir = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFEvadeTarget = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ARFSeekPlayer = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFDieEffect = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFTeleportToPlayer = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ARFNotifyDeath = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ARFPetLoseExperience = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.Destroy: ARFDestroy = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.FacePlayer: ARFFacePlayer = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFDuration = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive: DRFWhileAlive = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange: DRFWhilePlayerInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange: DRFWhilePlayerNotInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange: DRFWhileTargetInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange: DRFWhileTargetNotInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative: DRFWhileNotCreative = reset; break;
		}
	}
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFSWait = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: AIFSWalkRandomDir = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFSEvadeTarget = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: AIFSSeekPlayer = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: AIFSDieEffect = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: AIFSTeleportToPlayer = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: AIFSNotifyDeath = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: AIFSPetLoseExperience = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.Destroy: AIFSDestroy = init; break;
			case (int)BLBehaviourLibraryPets.ActionType.FacePlayer: AIFSFacePlayer = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFSDuration = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive: DIFSWhileAlive = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange: DIFSWhilePlayerInRange = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange: DIFSWhilePlayerNotInRange = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange: DIFSWhileTargetInRange = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange: DIFSWhileTargetNotInRange = init; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative: DIFSWhileNotCreative = init; break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFSStop = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFSWait = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ATFSWalkRandomDir = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFSEvadeTarget = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ATFSSeekPlayer = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFSDieEffect = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFSTeleportToPlayer = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ATFSNotifyDeath = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ATFSPetLoseExperience = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.Destroy: ATFSDestroy = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.FacePlayer: ATFSFacePlayer = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFSDuration = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive: DTFSWhileAlive = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange: DTFSWhilePlayerInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange: DTFSWhilePlayerNotInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange: DTFSWhileTargetInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange: DTFSWhileTargetNotInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative: DTFSWhileNotCreative = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFSStop = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFSStartAnimation = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFSWait = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ARFSWalkRandomDir = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFSEvadeTarget = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ARFSSeekPlayer = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFSDieEffect = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFSTeleportToPlayer = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ARFSNotifyDeath = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ARFSPetLoseExperience = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.Destroy: ARFSDestroy = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.FacePlayer: ARFSFacePlayer = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFSDuration = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive: DRFSWhileAlive = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange: DRFSWhilePlayerInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange: DRFSWhilePlayerNotInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange: DRFSWhileTargetInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange: DRFSWhileTargetNotInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative: DRFSWhileNotCreative = reset; break;
		}
	}
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFPStop = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFPWait = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ATFPWalkRandomDir = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFPEvadeTarget = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ATFPSeekPlayer = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFPDieEffect = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFPTeleportToPlayer = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ATFPNotifyDeath = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ATFPPetLoseExperience = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.Destroy: ATFPDestroy = tick; break;
			case (int)BLBehaviourLibraryPets.ActionType.FacePlayer: ATFPFacePlayer = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFPDuration = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive: DTFPWhileAlive = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange: DTFPWhilePlayerInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange: DTFPWhilePlayerNotInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange: DTFPWhileTargetInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange: DTFPWhileTargetNotInRange = tick; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative: DTFPWhileNotCreative = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFPStop = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFPWait = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir: ARFPWalkRandomDir = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFPEvadeTarget = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ARFPSeekPlayer = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFPDieEffect = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFPTeleportToPlayer = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.NotifyDeath: ARFPNotifyDeath = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.PetLoseExperience: ARFPPetLoseExperience = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.Destroy: ARFPDestroy = reset; break;
			case (int)BLBehaviourLibraryPets.ActionType.FacePlayer: ARFPFacePlayer = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFPDuration = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileAlive: DRFPWhileAlive = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange: DRFPWhilePlayerInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange: DRFPWhilePlayerNotInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange: DRFPWhileTargetInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange: DRFPWhileTargetNotInRange = reset; break;
			case (int)BLBehaviourLibraryPets.DecoratorType.WhileNotCreative: DRFPWhileNotCreative = reset; break;
		}
	}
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
		AIFStartAnimation = Tree.CreateInitForward(target, "AIFStartAnimation");
		AIFSStartAnimation = Tree.CreateInitForwardShort(target, "AIFSStartAnimation");
		ATFStartAnimation = Tree.CreateTickForward(target, "ATFStartAnimation");
		ATFSStartAnimation = Tree.CreateTickForwardShort(target, "ATFSStartAnimation");
		ATFPStartAnimation = Tree.CreateTickForwardProperty(target, "ATFPStartAnimation");
		ARFStartAnimation = Tree.CreateResetForward(target, "ARFStartAnimation");
		ARFSStartAnimation = Tree.CreateResetForwardShort(target, "ARFSStartAnimation");
		ARFPStartAnimation = Tree.CreateResetForwardProperty(target, "ARFPStartAnimation");
		AIFWait = Tree.CreateInitForward(target, "AIFWait");
		AIFSWait = Tree.CreateInitForwardShort(target, "AIFSWait");
		ATFWait = Tree.CreateTickForward(target, "ATFWait");
		ATFSWait = Tree.CreateTickForwardShort(target, "ATFSWait");
		ATFPWait = Tree.CreateTickForwardProperty(target, "ATFPWait");
		ARFWait = Tree.CreateResetForward(target, "ARFWait");
		ARFSWait = Tree.CreateResetForwardShort(target, "ARFSWait");
		ARFPWait = Tree.CreateResetForwardProperty(target, "ARFPWait");
		AIFWalkRandomDir = Tree.CreateInitForward(target, "AIFWalkRandomDir");
		AIFSWalkRandomDir = Tree.CreateInitForwardShort(target, "AIFSWalkRandomDir");
		ATFWalkRandomDir = Tree.CreateTickForward(target, "ATFWalkRandomDir");
		ATFSWalkRandomDir = Tree.CreateTickForwardShort(target, "ATFSWalkRandomDir");
		ATFPWalkRandomDir = Tree.CreateTickForwardProperty(target, "ATFPWalkRandomDir");
		ARFWalkRandomDir = Tree.CreateResetForward(target, "ARFWalkRandomDir");
		ARFSWalkRandomDir = Tree.CreateResetForwardShort(target, "ARFSWalkRandomDir");
		ARFPWalkRandomDir = Tree.CreateResetForwardProperty(target, "ARFPWalkRandomDir");
		AIFEvadeTarget = Tree.CreateInitForward(target, "AIFEvadeTarget");
		AIFSEvadeTarget = Tree.CreateInitForwardShort(target, "AIFSEvadeTarget");
		ATFEvadeTarget = Tree.CreateTickForward(target, "ATFEvadeTarget");
		ATFSEvadeTarget = Tree.CreateTickForwardShort(target, "ATFSEvadeTarget");
		ATFPEvadeTarget = Tree.CreateTickForwardProperty(target, "ATFPEvadeTarget");
		ARFEvadeTarget = Tree.CreateResetForward(target, "ARFEvadeTarget");
		ARFSEvadeTarget = Tree.CreateResetForwardShort(target, "ARFSEvadeTarget");
		ARFPEvadeTarget = Tree.CreateResetForwardProperty(target, "ARFPEvadeTarget");
		AIFSeekPlayer = Tree.CreateInitForward(target, "AIFSeekPlayer");
		AIFSSeekPlayer = Tree.CreateInitForwardShort(target, "AIFSSeekPlayer");
		ATFSeekPlayer = Tree.CreateTickForward(target, "ATFSeekPlayer");
		ATFSSeekPlayer = Tree.CreateTickForwardShort(target, "ATFSSeekPlayer");
		ATFPSeekPlayer = Tree.CreateTickForwardProperty(target, "ATFPSeekPlayer");
		ARFSeekPlayer = Tree.CreateResetForward(target, "ARFSeekPlayer");
		ARFSSeekPlayer = Tree.CreateResetForwardShort(target, "ARFSSeekPlayer");
		ARFPSeekPlayer = Tree.CreateResetForwardProperty(target, "ARFPSeekPlayer");
		AIFDieEffect = Tree.CreateInitForward(target, "AIFDieEffect");
		AIFSDieEffect = Tree.CreateInitForwardShort(target, "AIFSDieEffect");
		ATFDieEffect = Tree.CreateTickForward(target, "ATFDieEffect");
		ATFSDieEffect = Tree.CreateTickForwardShort(target, "ATFSDieEffect");
		ATFPDieEffect = Tree.CreateTickForwardProperty(target, "ATFPDieEffect");
		ARFDieEffect = Tree.CreateResetForward(target, "ARFDieEffect");
		ARFSDieEffect = Tree.CreateResetForwardShort(target, "ARFSDieEffect");
		ARFPDieEffect = Tree.CreateResetForwardProperty(target, "ARFPDieEffect");
		AIFTeleportToPlayer = Tree.CreateInitForward(target, "AIFTeleportToPlayer");
		AIFSTeleportToPlayer = Tree.CreateInitForwardShort(target, "AIFSTeleportToPlayer");
		ATFTeleportToPlayer = Tree.CreateTickForward(target, "ATFTeleportToPlayer");
		ATFSTeleportToPlayer = Tree.CreateTickForwardShort(target, "ATFSTeleportToPlayer");
		ATFPTeleportToPlayer = Tree.CreateTickForwardProperty(target, "ATFPTeleportToPlayer");
		ARFTeleportToPlayer = Tree.CreateResetForward(target, "ARFTeleportToPlayer");
		ARFSTeleportToPlayer = Tree.CreateResetForwardShort(target, "ARFSTeleportToPlayer");
		ARFPTeleportToPlayer = Tree.CreateResetForwardProperty(target, "ARFPTeleportToPlayer");
		AIFNotifyDeath = Tree.CreateInitForward(target, "AIFNotifyDeath");
		AIFSNotifyDeath = Tree.CreateInitForwardShort(target, "AIFSNotifyDeath");
		ATFNotifyDeath = Tree.CreateTickForward(target, "ATFNotifyDeath");
		ATFSNotifyDeath = Tree.CreateTickForwardShort(target, "ATFSNotifyDeath");
		ATFPNotifyDeath = Tree.CreateTickForwardProperty(target, "ATFPNotifyDeath");
		ARFNotifyDeath = Tree.CreateResetForward(target, "ARFNotifyDeath");
		ARFSNotifyDeath = Tree.CreateResetForwardShort(target, "ARFSNotifyDeath");
		ARFPNotifyDeath = Tree.CreateResetForwardProperty(target, "ARFPNotifyDeath");
		AIFPetLoseExperience = Tree.CreateInitForward(target, "AIFPetLoseExperience");
		AIFSPetLoseExperience = Tree.CreateInitForwardShort(target, "AIFSPetLoseExperience");
		ATFPetLoseExperience = Tree.CreateTickForward(target, "ATFPetLoseExperience");
		ATFSPetLoseExperience = Tree.CreateTickForwardShort(target, "ATFSPetLoseExperience");
		ATFPPetLoseExperience = Tree.CreateTickForwardProperty(target, "ATFPPetLoseExperience");
		ARFPetLoseExperience = Tree.CreateResetForward(target, "ARFPetLoseExperience");
		ARFSPetLoseExperience = Tree.CreateResetForwardShort(target, "ARFSPetLoseExperience");
		ARFPPetLoseExperience = Tree.CreateResetForwardProperty(target, "ARFPPetLoseExperience");
		AIFDestroy = Tree.CreateInitForward(target, "AIFDestroy");
		AIFSDestroy = Tree.CreateInitForwardShort(target, "AIFSDestroy");
		ATFDestroy = Tree.CreateTickForward(target, "ATFDestroy");
		ATFSDestroy = Tree.CreateTickForwardShort(target, "ATFSDestroy");
		ATFPDestroy = Tree.CreateTickForwardProperty(target, "ATFPDestroy");
		ARFDestroy = Tree.CreateResetForward(target, "ARFDestroy");
		ARFSDestroy = Tree.CreateResetForwardShort(target, "ARFSDestroy");
		ARFPDestroy = Tree.CreateResetForwardProperty(target, "ARFPDestroy");
		AIFFacePlayer = Tree.CreateInitForward(target, "AIFFacePlayer");
		AIFSFacePlayer = Tree.CreateInitForwardShort(target, "AIFSFacePlayer");
		ATFFacePlayer = Tree.CreateTickForward(target, "ATFFacePlayer");
		ATFSFacePlayer = Tree.CreateTickForwardShort(target, "ATFSFacePlayer");
		ATFPFacePlayer = Tree.CreateTickForwardProperty(target, "ATFPFacePlayer");
		ARFFacePlayer = Tree.CreateResetForward(target, "ARFFacePlayer");
		ARFSFacePlayer = Tree.CreateResetForwardShort(target, "ARFSFacePlayer");
		ARFPFacePlayer = Tree.CreateResetForwardProperty(target, "ARFPFacePlayer");
		DIFDuration = Tree.CreateInitForward(target, "DIFDuration");
		DIFSDuration = Tree.CreateInitForwardShort(target, "DIFSDuration");
		DTFDuration = Tree.CreateTickForward(target, "DTFDuration");
		DTFSDuration = Tree.CreateTickForwardShort(target, "DTFSDuration");
		DTFPDuration = Tree.CreateTickForwardProperty(target, "DTFPDuration");
		DRFDuration = Tree.CreateResetForward(target, "DRFDuration");
		DRFSDuration = Tree.CreateResetForwardShort(target, "DRFSDuration");
		DRFPDuration = Tree.CreateResetForwardProperty(target, "DRFPDuration");
		DIFWhileAlive = Tree.CreateInitForward(target, "DIFWhileAlive");
		DIFSWhileAlive = Tree.CreateInitForwardShort(target, "DIFSWhileAlive");
		DTFWhileAlive = Tree.CreateTickForward(target, "DTFWhileAlive");
		DTFSWhileAlive = Tree.CreateTickForwardShort(target, "DTFSWhileAlive");
		DTFPWhileAlive = Tree.CreateTickForwardProperty(target, "DTFPWhileAlive");
		DRFWhileAlive = Tree.CreateResetForward(target, "DRFWhileAlive");
		DRFSWhileAlive = Tree.CreateResetForwardShort(target, "DRFSWhileAlive");
		DRFPWhileAlive = Tree.CreateResetForwardProperty(target, "DRFPWhileAlive");
		DIFWhilePlayerInRange = Tree.CreateInitForward(target, "DIFWhilePlayerInRange");
		DIFSWhilePlayerInRange = Tree.CreateInitForwardShort(target, "DIFSWhilePlayerInRange");
		DTFWhilePlayerInRange = Tree.CreateTickForward(target, "DTFWhilePlayerInRange");
		DTFSWhilePlayerInRange = Tree.CreateTickForwardShort(target, "DTFSWhilePlayerInRange");
		DTFPWhilePlayerInRange = Tree.CreateTickForwardProperty(target, "DTFPWhilePlayerInRange");
		DRFWhilePlayerInRange = Tree.CreateResetForward(target, "DRFWhilePlayerInRange");
		DRFSWhilePlayerInRange = Tree.CreateResetForwardShort(target, "DRFSWhilePlayerInRange");
		DRFPWhilePlayerInRange = Tree.CreateResetForwardProperty(target, "DRFPWhilePlayerInRange");
		DIFWhilePlayerNotInRange = Tree.CreateInitForward(target, "DIFWhilePlayerNotInRange");
		DIFSWhilePlayerNotInRange = Tree.CreateInitForwardShort(target, "DIFSWhilePlayerNotInRange");
		DTFWhilePlayerNotInRange = Tree.CreateTickForward(target, "DTFWhilePlayerNotInRange");
		DTFSWhilePlayerNotInRange = Tree.CreateTickForwardShort(target, "DTFSWhilePlayerNotInRange");
		DTFPWhilePlayerNotInRange = Tree.CreateTickForwardProperty(target, "DTFPWhilePlayerNotInRange");
		DRFWhilePlayerNotInRange = Tree.CreateResetForward(target, "DRFWhilePlayerNotInRange");
		DRFSWhilePlayerNotInRange = Tree.CreateResetForwardShort(target, "DRFSWhilePlayerNotInRange");
		DRFPWhilePlayerNotInRange = Tree.CreateResetForwardProperty(target, "DRFPWhilePlayerNotInRange");
		DIFWhileTargetInRange = Tree.CreateInitForward(target, "DIFWhileTargetInRange");
		DIFSWhileTargetInRange = Tree.CreateInitForwardShort(target, "DIFSWhileTargetInRange");
		DTFWhileTargetInRange = Tree.CreateTickForward(target, "DTFWhileTargetInRange");
		DTFSWhileTargetInRange = Tree.CreateTickForwardShort(target, "DTFSWhileTargetInRange");
		DTFPWhileTargetInRange = Tree.CreateTickForwardProperty(target, "DTFPWhileTargetInRange");
		DRFWhileTargetInRange = Tree.CreateResetForward(target, "DRFWhileTargetInRange");
		DRFSWhileTargetInRange = Tree.CreateResetForwardShort(target, "DRFSWhileTargetInRange");
		DRFPWhileTargetInRange = Tree.CreateResetForwardProperty(target, "DRFPWhileTargetInRange");
		DIFWhileTargetNotInRange = Tree.CreateInitForward(target, "DIFWhileTargetNotInRange");
		DIFSWhileTargetNotInRange = Tree.CreateInitForwardShort(target, "DIFSWhileTargetNotInRange");
		DTFWhileTargetNotInRange = Tree.CreateTickForward(target, "DTFWhileTargetNotInRange");
		DTFSWhileTargetNotInRange = Tree.CreateTickForwardShort(target, "DTFSWhileTargetNotInRange");
		DTFPWhileTargetNotInRange = Tree.CreateTickForwardProperty(target, "DTFPWhileTargetNotInRange");
		DRFWhileTargetNotInRange = Tree.CreateResetForward(target, "DRFWhileTargetNotInRange");
		DRFSWhileTargetNotInRange = Tree.CreateResetForwardShort(target, "DRFSWhileTargetNotInRange");
		DRFPWhileTargetNotInRange = Tree.CreateResetForwardProperty(target, "DRFPWhileTargetNotInRange");
		DIFWhileNotCreative = Tree.CreateInitForward(target, "DIFWhileNotCreative");
		DIFSWhileNotCreative = Tree.CreateInitForwardShort(target, "DIFSWhileNotCreative");
		DTFWhileNotCreative = Tree.CreateTickForward(target, "DTFWhileNotCreative");
		DTFSWhileNotCreative = Tree.CreateTickForwardShort(target, "DTFSWhileNotCreative");
		DTFPWhileNotCreative = Tree.CreateTickForwardProperty(target, "DTFPWhileNotCreative");
		DRFWhileNotCreative = Tree.CreateResetForward(target, "DRFWhileNotCreative");
		DRFSWhileNotCreative = Tree.CreateResetForwardShort(target, "DRFSWhileNotCreative");
		DRFPWhileNotCreative = Tree.CreateResetForwardProperty(target, "DRFPWhileNotCreative");
	}
	/// <summary>
	/// Reset methods run from 0 to 24, one for each numbered node state above.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		idx0 = 0;
		rst0 = true;
	}
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		init1 = false;
		rst1 = true;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		idx2 = 0;
		rst2 = true;
	}
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		init3 = false;
		rst3 = true;
	}
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		idx4 = 0;
		rst4 = true;
	}
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		init5 = false;
		rst5 = true;
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		idx6 = 0;
		rst6 = true;
	}
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		init7 = false;
		rst7 = true;
	}
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		idx8 = 0;
		rst8 = true;
	}
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		init9 = false;
		rst9 = true;
	}
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		init10 = false;
		rst10 = true;
	}
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		init11 = false;
		rst11 = true;
	}
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		init12 = false;
		rst12 = true;
	}
	private void Reset13(IAgent agent, Tree sender, object data)
	{
		ref13?.Reset(agent, sender, data);
		rst13 = true;
	}
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		init14 = false;
		rst14 = true;
	}
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		idx15 = 0;
		rst15 = true;
	}
	private void Reset16(IAgent agent, Tree sender, object data)
	{
		init16 = false;
		rst16 = true;
	}
	private void Reset17(IAgent agent, Tree sender, object data)
	{
		ref17?.Reset(agent, sender, data);
		rst17 = true;
	}
	private void Reset18(IAgent agent, Tree sender, object data)
	{
		ref18?.Reset(agent, sender, data);
		rst18 = true;
	}
	private void Reset19(IAgent agent, Tree sender, object data)
	{
		init19 = false;
		rst19 = true;
	}
	private void Reset20(IAgent agent, Tree sender, object data)
	{
		idx20 = 0;
		rst20 = true;
	}
	private void Reset21(IAgent agent, Tree sender, object data)
	{
		init21 = false;
		rst21 = true;
	}
	private void Reset22(IAgent agent, Tree sender, object data)
	{
		ref22?.Reset(agent, sender, data);
		rst22 = true;
	}
	private void Reset23(IAgent agent, Tree sender, object data)
	{
		ref23?.Reset(agent, sender, data);
		rst23 = true;
	}
	private void Reset24(IAgent agent, Tree sender, object data)
	{
		ref24?.Reset(agent, sender, data);
		rst24 = true;
	}
}
