/*
 * Keeps per-agent state for a pet tree with twelve action delegate groups, seven decorator
 * delegate groups, and numbered node states that include references to nested trees. Forwards
 * arrive by id through the Set*Forward overloads, where ids 0 to 11 pick actions and 12 to 18 pick
 * decorators, or all at once through ReflectForwards by field name. Reset walks nodes 0 to 24 in
 * order, and ResetAgent resets one node. Node numbers and forward ids count differently, so node 1
 * resets Stop, which is forward id 0. Action reset delegates fire only while their node is
 * unmarked, while nested trees are reset on every call.
 */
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
	/// <summary>
	/// Nodes 1 to 12 pair with the actions in slot order, node 1 with Stop through node 12 with
	/// FacePlayer. Nodes 2, 4, 6 and 8 carry an idx field, and the others carry an init flag.
	/// </summary>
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
	/// Nodes 13, 17, 18 and 22 to 25 hold another tree in a ref field, rather than an action or
	/// decorator.
	/// </summary>
	private Tree ref13;
	private bool rst13;
	/// <summary>
	/// Nodes 14, 16, 19 and 21 have init flags but call no delegate on reset. Nodes 15 and 20 hold
	/// child indexes.
	/// </summary>
	private bool init14;
	private bool rst14;
	private int idx15;
	private bool rst15;
	private bool init16;
	private bool rst16;
	/// <summary>
	/// Reset17 and Reset18 reset ref17 and ref18, one straight after the other.
	/// </summary>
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

	/// <summary>
	/// Both agent fields receive the same reference. Reflect runs only when reflectAgent is true,
	/// so passing false matches the one-argument form.
	/// </summary>
	internal BTBehaviourLibraryPetsC4T0(IAgent agent, bool reflectAgent)
	{
		_agent = this.agent = agent;
		if (reflectAgent) Reflect(agent);
	}
	/// <summary>
	/// Assigns the agent without calling Reflect, so every forward slot stays null until
	/// ReflectForwards or the Set*Forward overloads fill it. Any reset before that runs no action
	/// delegates.
	/// </summary>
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
	/// <summary>
	/// Runs Reset0 through Reset24 in ascending order. Action delegates therefore fire in slot
	/// order from Stop to FacePlayer before the nested tree at node 13 and the later nodes are
	/// reset. Each action delegate is guarded by its node's reset flag, so on a second full pass
	/// only the nested trees, the indexes and the init flags are touched again.
	/// </summary>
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
		// From node 13 on, each reset either hands off to a nested tree or only touches its own
		// flags and indexes.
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
		// Resets a single node, and ids that match no case change nothing. Node ids are not
		// forward ids: ResetAgent with id 1 runs Stop's reset delegate, while SetResetForward with
		// id 1 stores StartAnimation's. For nodes 1 to 12 the forward id is the node id minus one.
		// For example, node 12 runs FacePlayer, which is forward id 11.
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
			// Ids 13, 17, 18, 22, 23 and 24 pass the reset on to a nested tree.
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
			// Id 24 is the highest id this switch handles; larger ids fall through with no effect.
			case 24: Reset24(agent, sender, data); break;
		}
	}
	/// <summary>
	/// Ids 0 to 11 pick action slots in the declared action order, and 12 to 18 pick decorator
	/// slots; other ids store nothing. The same table holds in every Set*Forward overload, so id
	/// 14, for instance, lands in a WhilePlayerInRange slot each time.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 0: AIFStop = init; break;
			case 1: AIFStartAnimation = init; break;
			case 2: AIFWait = init; break;
			case 3: AIFWalkRandomDir = init; break;
			case 4: AIFEvadeTarget = init; break;
			case 5: AIFSeekPlayer = init; break;
			case 6: AIFDieEffect = init; break;
			case 7: AIFTeleportToPlayer = init; break;
			case 8: AIFNotifyDeath = init; break;
			case 9: AIFPetLoseExperience = init; break;
			case 10: AIFDestroy = init; break;
			case 11: AIFFacePlayer = init; break;
			// Decorator ids begin at 12, directly after the last action id, 11.
			case 12: DIFDuration = init; break;
			case 13: DIFWhileAlive = init; break;
			case 14: DIFWhilePlayerInRange = init; break;
			case 15: DIFWhilePlayerNotInRange = init; break;
			case 16: DIFWhileTargetInRange = init; break;
			case 17: DIFWhileTargetNotInRange = init; break;
			case 18: DIFWhileNotCreative = init; break;
		}
	}
	/// <summary>
	/// Replaces the plain tick delegate in the chosen slot. A later call with the same id
	/// overwrites it, and null clears it.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 0: ATFStop = tick; break;
			case 1: ATFStartAnimation = tick; break;
			case 2: ATFWait = tick; break;
			case 3: ATFWalkRandomDir = tick; break;
			case 4: ATFEvadeTarget = tick; break;
			case 5: ATFSeekPlayer = tick; break;
			case 6: ATFDieEffect = tick; break;
			case 7: ATFTeleportToPlayer = tick; break;
			case 8: ATFNotifyDeath = tick; break;
			case 9: ATFPetLoseExperience = tick; break;
			case 10: ATFDestroy = tick; break;
			case 11: ATFFacePlayer = tick; break;
			case 12: DTFDuration = tick; break;
			case 13: DTFWhileAlive = tick; break;
			case 14: DTFWhilePlayerInRange = tick; break;
			case 15: DTFWhilePlayerNotInRange = tick; break;
			case 16: DTFWhileTargetInRange = tick; break;
			case 17: DTFWhileTargetNotInRange = tick; break;
			case 18: DTFWhileNotCreative = tick; break;
		}
	}
	/// <summary>
	/// Action reset delegates stored here under ids 0 to 11 are the ones Reset1 to Reset12 invoke,
	/// one node number higher. For example, id 5 fills SeekPlayer's slot, which Reset6 calls.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 0: ARFStop = reset; break;
			case 1: ARFStartAnimation = reset; break;
			case 2: ARFWait = reset; break;
			case 3: ARFWalkRandomDir = reset; break;
			case 4: ARFEvadeTarget = reset; break;
			case 5: ARFSeekPlayer = reset; break;
			case 6: ARFDieEffect = reset; break;
			case 7: ARFTeleportToPlayer = reset; break;
			case 8: ARFNotifyDeath = reset; break;
			case 9: ARFPetLoseExperience = reset; break;
			case 10: ARFDestroy = reset; break;
			case 11: ARFFacePlayer = reset; break;
			// Ids 12 to 18 fill the decorator reset slots.
			case 12: DRFDuration = reset; break;
			case 13: DRFWhileAlive = reset; break;
			case 14: DRFWhilePlayerInRange = reset; break;
			case 15: DRFWhilePlayerNotInRange = reset; break;
			case 16: DRFWhileTargetInRange = reset; break;
			case 17: DRFWhileTargetNotInRange = reset; break;
			case 18: DRFWhileNotCreative = reset; break;
		}
	}
	/// <summary>
	/// Short-form init delegates follow the same id table as the plain form, with 0 for Stop and 18
	/// for WhileNotCreative.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 0: AIFSStop = init; break;
			case 1: AIFSStartAnimation = init; break;
			case 2: AIFSWait = init; break;
			case 3: AIFSWalkRandomDir = init; break;
			case 4: AIFSEvadeTarget = init; break;
			case 5: AIFSSeekPlayer = init; break;
			case 6: AIFSDieEffect = init; break;
			case 7: AIFSTeleportToPlayer = init; break;
			case 8: AIFSNotifyDeath = init; break;
			case 9: AIFSPetLoseExperience = init; break;
			case 10: AIFSDestroy = init; break;
			case 11: AIFSFacePlayer = init; break;
			case 12: DIFSDuration = init; break;
			case 13: DIFSWhileAlive = init; break;
			case 14: DIFSWhilePlayerInRange = init; break;
			case 15: DIFSWhilePlayerNotInRange = init; break;
			case 16: DIFSWhileTargetInRange = init; break;
			case 17: DIFSWhileTargetNotInRange = init; break;
			case 18: DIFSWhileNotCreative = init; break;
		}
	}
	/// <summary>
	/// Short-form tick delegates use the same id table; an unmatched id drops the delegate.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 0: ATFSStop = tick; break;
			case 1: ATFSStartAnimation = tick; break;
			case 2: ATFSWait = tick; break;
			case 3: ATFSWalkRandomDir = tick; break;
			case 4: ATFSEvadeTarget = tick; break;
			case 5: ATFSSeekPlayer = tick; break;
			case 6: ATFSDieEffect = tick; break;
			case 7: ATFSTeleportToPlayer = tick; break;
			case 8: ATFSNotifyDeath = tick; break;
			case 9: ATFSPetLoseExperience = tick; break;
			case 10: ATFSDestroy = tick; break;
			case 11: ATFSFacePlayer = tick; break;
			case 12: DTFSDuration = tick; break;
			case 13: DTFSWhileAlive = tick; break;
			case 14: DTFSWhilePlayerInRange = tick; break;
			case 15: DTFSWhilePlayerNotInRange = tick; break;
			case 16: DTFSWhileTargetInRange = tick; break;
			case 17: DTFSWhileTargetNotInRange = tick; break;
			case 18: DTFSWhileNotCreative = tick; break;
		}
	}
	/// <summary>
	/// Short-form reset delegates use the same id table; an unmatched id drops the delegate.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 0: ARFSStop = reset; break;
			case 1: ARFSStartAnimation = reset; break;
			case 2: ARFSWait = reset; break;
			case 3: ARFSWalkRandomDir = reset; break;
			case 4: ARFSEvadeTarget = reset; break;
			case 5: ARFSSeekPlayer = reset; break;
			case 6: ARFSDieEffect = reset; break;
			case 7: ARFSTeleportToPlayer = reset; break;
			case 8: ARFSNotifyDeath = reset; break;
			case 9: ARFSPetLoseExperience = reset; break;
			case 10: ARFSDestroy = reset; break;
			case 11: ARFSFacePlayer = reset; break;
			case 12: DRFSDuration = reset; break;
			case 13: DRFSWhileAlive = reset; break;
			case 14: DRFSWhilePlayerInRange = reset; break;
			case 15: DRFSWhilePlayerNotInRange = reset; break;
			case 16: DRFSWhileTargetInRange = reset; break;
			case 17: DRFSWhileTargetNotInRange = reset; break;
			case 18: DRFSWhileNotCreative = reset; break;
		}
	}
	/// <summary>
	/// The property form exists only for tick and reset, so SetInitForward has two overloads while
	/// SetTickForward and SetResetForward each have three.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 0: ATFPStop = tick; break;
			case 1: ATFPStartAnimation = tick; break;
			case 2: ATFPWait = tick; break;
			case 3: ATFPWalkRandomDir = tick; break;
			case 4: ATFPEvadeTarget = tick; break;
			case 5: ATFPSeekPlayer = tick; break;
			case 6: ATFPDieEffect = tick; break;
			case 7: ATFPTeleportToPlayer = tick; break;
			case 8: ATFPNotifyDeath = tick; break;
			case 9: ATFPPetLoseExperience = tick; break;
			case 10: ATFPDestroy = tick; break;
			case 11: ATFPFacePlayer = tick; break;
			case 12: DTFPDuration = tick; break;
			case 13: DTFPWhileAlive = tick; break;
			case 14: DTFPWhilePlayerInRange = tick; break;
			case 15: DTFPWhilePlayerNotInRange = tick; break;
			case 16: DTFPWhileTargetInRange = tick; break;
			case 17: DTFPWhileTargetNotInRange = tick; break;
			case 18: DTFPWhileNotCreative = tick; break;
		}
	}
	/// <summary>
	/// Property-form reset delegates use the same id table as the others.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 0: ARFPStop = reset; break;
			case 1: ARFPStartAnimation = reset; break;
			case 2: ARFPWait = reset; break;
			case 3: ARFPWalkRandomDir = reset; break;
			case 4: ARFPEvadeTarget = reset; break;
			case 5: ARFPSeekPlayer = reset; break;
			case 6: ARFPDieEffect = reset; break;
			case 7: ARFPTeleportToPlayer = reset; break;
			case 8: ARFPNotifyDeath = reset; break;
			case 9: ARFPPetLoseExperience = reset; break;
			case 10: ARFPDestroy = reset; break;
			case 11: ARFPFacePlayer = reset; break;
			case 12: DRFPDuration = reset; break;
			case 13: DRFPWhileAlive = reset; break;
			case 14: DRFPWhilePlayerInRange = reset; break;
			case 15: DRFPWhilePlayerNotInRange = reset; break;
			case 16: DRFPWhileTargetInRange = reset; break;
			case 17: DRFPWhileTargetNotInRange = reset; break;
			case 18: DRFPWhileNotCreative = reset; break;
		}
	}
	/// <summary>
	/// Fills all 152 slots, eight for each of the twelve actions and seven decorators. It
	/// overwrites anything stored through the Set*Forward overloads, so call those afterwards for
	/// values that must win. Every lookup string is exactly the name of the field it fills.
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
		// Decorator lookups pass the field names with the D prefix, matching the action pattern
		// with D in place of A.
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
		// Node 0 has no delegate; its reset rewinds idx0 to the first child.
		idx0 = 0;
		rst0 = true;
	}
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		// Node 1 resets Stop, stored under forward id 0. The delegate runs only while rst1 is
		// false; once rst1 is set, a repeated reset skips it and only clears init1.
		if (!rst1) ARFStop?.Invoke(agent, sender, data);
		init1 = false;
		rst1 = true;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		// Runs StartAnimation's delegate, guarded by rst2. This node keeps a child index instead
		// of an init flag, so the reset rewinds idx2 to 0.
		if (!rst2) ARFStartAnimation?.Invoke(agent, sender, data);
		idx2 = 0;
		rst2 = true;
	}
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!rst3) ARFWait?.Invoke(agent, sender, data);
		init3 = false;
		rst3 = true;
	}
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		// Runs WalkRandomDir's delegate, forward id 3, on an indexed node like node 2, so idx4
		// returns to 0.
		if (!rst4) ARFWalkRandomDir?.Invoke(agent, sender, data);
		idx4 = 0;
		rst4 = true;
	}
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		// Runs EvadeTarget's delegate, forward id 4, on an init-flag node.
		if (!rst5) ARFEvadeTarget?.Invoke(agent, sender, data);
		init5 = false;
		rst5 = true;
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		// Runs SeekPlayer's delegate, forward id 5, and rewinds idx6.
		if (!rst6) ARFSeekPlayer?.Invoke(agent, sender, data);
		idx6 = 0;
		rst6 = true;
	}
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		// Runs DieEffect's delegate, forward id 6, guarded by rst7.
		if (!rst7) ARFDieEffect?.Invoke(agent, sender, data);
		init7 = false;
		rst7 = true;
	}
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		// Runs TeleportToPlayer's delegate, forward id 7, on the last of the indexed action nodes.
		if (!rst8) ARFTeleportToPlayer?.Invoke(agent, sender, data);
		idx8 = 0;
		rst8 = true;
	}
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		// From node 9 to node 12, every action node uses an init flag; here NotifyDeath is forward
		// id 8.
		if (!rst9) ARFNotifyDeath?.Invoke(agent, sender, data);
		init9 = false;
		rst9 = true;
	}
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		// Runs PetLoseExperience's delegate, forward id 9.
		if (!rst10) ARFPetLoseExperience?.Invoke(agent, sender, data);
		init10 = false;
		rst10 = true;
	}
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		// Runs Destroy's delegate, forward id 10.
		if (!rst11) ARFDestroy?.Invoke(agent, sender, data);
		init11 = false;
		rst11 = true;
	}
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		// Runs FacePlayer's delegate, forward id 11, the last action. Nodes above 12 call no
		// action delegate.
		if (!rst12) ARFFacePlayer?.Invoke(agent, sender, data);
		init12 = false;
		rst12 = true;
	}
	private void Reset13(IAgent agent, Tree sender, object data)
	{
		// Passes the same agent, sender and data to the nested tree's own Reset. There is no rst
		// guard, so the nested tree is reset on every call. When ref13 is null, only the flag is
		// set.
		ref13?.Reset(agent, sender, data);
		rst13 = true;
	}
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		// Only clears the init flag; node 14 calls no delegate.
		init14 = false;
		rst14 = true;
	}
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		// Rewinds node 15's child index to its first child.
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
		// Resets the nested tree at node 17 without a guard, like node 13.
		ref17?.Reset(agent, sender, data);
		rst17 = true;
	}
	private void Reset18(IAgent agent, Tree sender, object data)
	{
		// Resets the nested tree at node 18, which Reset reaches straight after node 17.
		ref18?.Reset(agent, sender, data);
		rst18 = true;
	}
	private void Reset19(IAgent agent, Tree sender, object data)
	{
		// Clears init19 and calls no delegate.
		init19 = false;
		rst19 = true;
	}
	private void Reset20(IAgent agent, Tree sender, object data)
	{
		// Returns node 20's child index to 0.
		idx20 = 0;
		rst20 = true;
	}
	private void Reset21(IAgent agent, Tree sender, object data)
	{
		// Clears init21 and calls no delegate.
		init21 = false;
		rst21 = true;
	}
	private void Reset22(IAgent agent, Tree sender, object data)
	{
		// Nodes 22, 23 and 24 each reset a nested tree, in that order when called from Reset. A
		// null reference skips the call but still sets the flag.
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
		// Reset24 is the last method Reset calls and the highest id ResetAgent accepts.
		ref24?.Reset(agent, sender, data);
		rst24 = true;
	}
}
