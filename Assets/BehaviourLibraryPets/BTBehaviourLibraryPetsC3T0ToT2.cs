/*
 * Three behaviour-tree classes for one pet behaviour library, each derived from the Behave runtime
 * Tree base class. Each class keeps eight delegate slots per node: two init forms, three tick
 * forms and three reset forms. A host fills these slots one at a time through the Set*Forward
 * overloads, keyed by a small integer id, or all at once by name through ReflectForwards. Reset
 * clears the tree's bookkeeping and then walks a fixed chain of numbered ResetN methods, each
 * guarded by a once-only flag. Those methods call bound reset handlers, reset referenced subtrees
 * or ask the sender tree to reset a slot. ResetAgent runs a chosen subset of the same chain,
 * selected by id.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryPetsC3T0 : Tree
{
	/// <summary>
	/// Reset writes -1 into activeComponent, activeID and lastTicked, and -1f into lastTickTime.
	/// That is the state every freshly reset tree carries, whatever these held before.
	/// </summary>
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	/// <summary>
	/// ActiveContext reads this value back as its integer. Reset puts it back to ContextType.Null.
	/// </summary>
	private BLBehaviourLibraryPets.ContextType activeContext;
	/// <summary>
	/// The LastTickedAction and LastTickedDecorator setters write these two fields by casting from
	/// int. Reset sets both to their Null members.
	/// </summary>
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	/// <summary>
	/// A new instance starts with m_Init false. Reset drops it to false while the child resets run
	/// and raises it to true once they finish. TickInit reports it.
	/// </summary>
	bool m_Init;
	/// <summary>
	/// AIF/DIF fields are filled by SetInitForward, ATF/DTF by SetTickForward and ARF/DRF by
	/// SetResetForward. The S and P variants hold the Short and Property delegate types. In this
	/// class the A fields belong to ids 0 to 11 and the D fields to ids 12 to 18.
	/// </summary>
	TickForward AIFStop;
	TickForwardShort AIFSStop;
	TickForward ATFStop;
	TickForwardShort ATFSStop;
	TickForwardProperty ATFPStop;
	ResetForward ARFStop;
	ResetForwardShort ARFSStop;
	ResetForwardProperty ARFPStop;
	TickForward AIFStartAnimation;
	TickForwardShort AIFSStartAnimation;
	TickForward ATFStartAnimation;
	TickForwardShort ATFSStartAnimation;
	TickForwardProperty ATFPStartAnimation;
	ResetForward ARFStartAnimation;
	ResetForwardShort ARFSStartAnimation;
	ResetForwardProperty ARFPStartAnimation;
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	TickForward AIFWalkRandomDir;
	TickForwardShort AIFSWalkRandomDir;
	TickForward ATFWalkRandomDir;
	TickForwardShort ATFSWalkRandomDir;
	TickForwardProperty ATFPWalkRandomDir;
	ResetForward ARFWalkRandomDir;
	ResetForwardShort ARFSWalkRandomDir;
	ResetForwardProperty ARFPWalkRandomDir;
	TickForward AIFEvadeTarget;
	TickForwardShort AIFSEvadeTarget;
	TickForward ATFEvadeTarget;
	TickForwardShort ATFSEvadeTarget;
	TickForwardProperty ATFPEvadeTarget;
	ResetForward ARFEvadeTarget;
	ResetForwardShort ARFSEvadeTarget;
	ResetForwardProperty ARFPEvadeTarget;
	TickForward AIFSeekPlayer;
	TickForwardShort AIFSSeekPlayer;
	TickForward ATFSeekPlayer;
	TickForwardShort ATFSSeekPlayer;
	TickForwardProperty ATFPSeekPlayer;
	ResetForward ARFSeekPlayer;
	ResetForwardShort ARFSSeekPlayer;
	ResetForwardProperty ARFPSeekPlayer;
	TickForward AIFDieEffect;
	TickForwardShort AIFSDieEffect;
	TickForward ATFDieEffect;
	TickForwardShort ATFSDieEffect;
	TickForwardProperty ATFPDieEffect;
	ResetForward ARFDieEffect;
	ResetForwardShort ARFSDieEffect;
	ResetForwardProperty ARFPDieEffect;
	TickForward AIFTeleportToPlayer;
	TickForwardShort AIFSTeleportToPlayer;
	TickForward ATFTeleportToPlayer;
	TickForwardShort ATFSTeleportToPlayer;
	TickForwardProperty ATFPTeleportToPlayer;
	ResetForward ARFTeleportToPlayer;
	ResetForwardShort ARFSTeleportToPlayer;
	ResetForwardProperty ARFPTeleportToPlayer;
	TickForward AIFNotifyDeath;
	TickForwardShort AIFSNotifyDeath;
	TickForward ATFNotifyDeath;
	TickForwardShort ATFSNotifyDeath;
	TickForwardProperty ATFPNotifyDeath;
	ResetForward ARFNotifyDeath;
	ResetForwardShort ARFSNotifyDeath;
	ResetForwardProperty ARFPNotifyDeath;
	TickForward AIFPetLoseExperience;
	TickForwardShort AIFSPetLoseExperience;
	TickForward ATFPetLoseExperience;
	TickForwardShort ATFSPetLoseExperience;
	TickForwardProperty ATFPPetLoseExperience;
	ResetForward ARFPetLoseExperience;
	ResetForwardShort ARFSPetLoseExperience;
	ResetForwardProperty ARFPPetLoseExperience;
	TickForward AIFDestroy;
	TickForwardShort AIFSDestroy;
	TickForward ATFDestroy;
	TickForwardShort ATFSDestroy;
	TickForwardProperty ATFPDestroy;
	ResetForward ARFDestroy;
	ResetForwardShort ARFSDestroy;
	ResetForwardProperty ARFPDestroy;
	TickForward AIFFacePlayer;
	TickForwardShort AIFSFacePlayer;
	TickForward ATFFacePlayer;
	TickForwardShort ATFSFacePlayer;
	TickForwardProperty ATFPFacePlayer;
	ResetForward ARFFacePlayer;
	ResetForwardShort ARFSFacePlayer;
	ResetForwardProperty ARFPFacePlayer;
	/// <summary>
	/// The decorator slots start here. The Set*Forward overloads address them as ids 12 (Duration)
	/// through 18 (WhileNotCreative), directly after the twelve action ids.
	/// </summary>
	TickForward DIFDuration;
	TickForwardShort DIFSDuration;
	TickForward DTFDuration;
	TickForwardShort DTFSDuration;
	TickForwardProperty DTFPDuration;
	ResetForward DRFDuration;
	ResetForwardShort DRFSDuration;
	ResetForwardProperty DRFPDuration;
	TickForward DIFWhileAlive;
	TickForwardShort DIFSWhileAlive;
	TickForward DTFWhileAlive;
	TickForwardShort DTFSWhileAlive;
	TickForwardProperty DTFPWhileAlive;
	ResetForward DRFWhileAlive;
	ResetForwardShort DRFSWhileAlive;
	ResetForwardProperty DRFPWhileAlive;
	TickForward DIFWhilePlayerInRange;
	TickForwardShort DIFSWhilePlayerInRange;
	TickForward DTFWhilePlayerInRange;
	TickForwardShort DTFSWhilePlayerInRange;
	TickForwardProperty DTFPWhilePlayerInRange;
	ResetForward DRFWhilePlayerInRange;
	ResetForwardShort DRFSWhilePlayerInRange;
	ResetForwardProperty DRFPWhilePlayerInRange;
	TickForward DIFWhilePlayerNotInRange;
	TickForwardShort DIFSWhilePlayerNotInRange;
	TickForward DTFWhilePlayerNotInRange;
	TickForwardShort DTFSWhilePlayerNotInRange;
	TickForwardProperty DTFPWhilePlayerNotInRange;
	ResetForward DRFWhilePlayerNotInRange;
	ResetForwardShort DRFSWhilePlayerNotInRange;
	ResetForwardProperty DRFPWhilePlayerNotInRange;
	TickForward DIFWhileTargetInRange;
	TickForwardShort DIFSWhileTargetInRange;
	TickForward DTFWhileTargetInRange;
	TickForwardShort DTFSWhileTargetInRange;
	TickForwardProperty DTFPWhileTargetInRange;
	ResetForward DRFWhileTargetInRange;
	ResetForwardShort DRFSWhileTargetInRange;
	ResetForwardProperty DRFPWhileTargetInRange;
	TickForward DIFWhileTargetNotInRange;
	TickForwardShort DIFSWhileTargetNotInRange;
	TickForward DTFWhileTargetNotInRange;
	TickForwardShort DTFSWhileTargetNotInRange;
	TickForwardProperty DTFPWhileTargetNotInRange;
	ResetForward DRFWhileTargetNotInRange;
	ResetForwardShort DRFSWhileTargetNotInRange;
	ResetForwardProperty DRFPWhileTargetNotInRange;
	TickForward DIFWhileNotCreative;
	TickForwardShort DIFSWhileNotCreative;
	TickForward DTFWhileNotCreative;
	TickForwardShort DTFSWhileNotCreative;
	TickForwardProperty DTFPWhileNotCreative;
	ResetForward DRFWhileNotCreative;
	ResetForwardShort DRFSWhileNotCreative;
	ResetForwardProperty DRFPWhileNotCreative;
	
	/// <summary>
	/// Both constructors only pass their arguments to the Tree base constructor. Every rst and init
	/// flag, and m_Init, therefore starts at false until Reset or ResetAgent runs.
	/// </summary>
	internal BTBehaviourLibraryPetsC3T0(IAgent agent, bool reflectAgent) : base(agent, reflectAgent) { }
	
	internal BTBehaviourLibraryPetsC3T0(IAgent agent) : base(agent) { }
	
	/// <summary>
	/// The enum is cast straight to int. After Reset this returns the integer value of
	/// ContextType.Null.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } }
	/// <summary>
	/// Frequency is the constant 0 and does not depend on any state of the tree.
	/// </summary>
	public override float Frequency { get { return 0; } }
	/// <summary>
	/// The int is cast to the enum without a range check. As C# allows, a value with no matching
	/// member is stored unchanged.
	/// </summary>
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }
	/// <summary>
	/// C3T0, C3T1 and C3T2 report the same name, so Name alone cannot tell them apart.
	/// </summary>
	public override string Name { get { return "BehaviourLibraryPets"; } }
	/// <summary>
	/// TickInit returns false on a new instance and while Reset is running its child resets. It
	/// returns true once a Reset call has finished.
	/// </summary>
	public override bool TickInit { get { return m_Init; } }
	
	/// <summary>
	/// Bookkeeping is cleared first and m_Init is lowered before any node reset. The call order is
	/// Reset0 (the twelve action handlers), then the subtree resets Reset13, Reset15, Reset20,
	/// Reset22 and Reset23. Reset19 and its decorator chain are not in this list; ResetAgent
	/// reaches them. Because each ResetN sets its flag, a second Reset call clears the bookkeeping
	/// again but reaches no handler.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		activeContext = BLBehaviourLibraryPets.ContextType.Null;
		activeComponent = -1;
		activeID = -1;
		lastTicked = -1;
		lastTickedAction = BLBehaviourLibraryPets.ActionType.Null;
		lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Null;
		lastTickTime = -1f;
 		// Any handler invoked during the steps below that reads TickInit sees false. The value
 		// changes only after every listed reset has returned.
 		m_Init = false;
		Reset0(agent, sender, data);
		Reset13(agent, sender, data);
		Reset15(agent, sender, data);
		Reset20(agent, sender, data);
		Reset22(agent, sender, data);
		Reset23(agent, sender, data);
		// This line runs only after every child reset returns normally. If a handler throws, the
		// exception leaves Reset with m_Init still false.
		m_Init = true;
	}

	/// <summary>
	/// The ids fall into pairs that share a branch: 10/13, 11/14, 12/15 and 16/17, plus 18 and 19
	/// alone. Each branch ends with Reset22 and Reset23, and the longer branches prepend Reset20,
	/// Reset19 or Reset15. For example, id 11 runs Reset20, Reset22 and Reset23. Any other id, such
	/// as 0, runs the full Reset, which also clears the bookkeeping fields.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		switch(id)
		{
			// This is the only branch that includes Reset19. That is how the reset handler in
			// decorator slot 16 gets called, through Reset19 and then Reset17.
			case 10:
			case 13:
				Reset19(agent, sender, data);
				Reset20(agent, sender, data);
				Reset22(agent, sender, data);
				Reset23(agent, sender, data);
				break;
			case 11:
			case 14:
				Reset20(agent, sender, data);
				Reset22(agent, sender, data);
				Reset23(agent, sender, data);
				break;
			case 12:
			case 15:
				Reset22(agent, sender, data);
				Reset23(agent, sender, data);
				break;
			// Ids 16 and 17 reset subtree ref15 before the shared Reset20 to Reset23 tail.
			case 16:
			case 17:
				Reset15(agent, sender, data);
				Reset20(agent, sender, data);
				Reset22(agent, sender, data);
				Reset23(agent, sender, data);
				break;
			case 18:
				Reset20(agent, sender, data);
				Reset22(agent, sender, data);
				Reset23(agent, sender, data);
				break;
			case 19:
				Reset22(agent, sender, data);
				Reset23(agent, sender, data);
				break;
			// An unlisted id runs the public Reset, not just Reset0. So bookkeeping is cleared and
			// m_Init is lowered and raised even when every node flag is already set.
			default:
				Reset(agent, sender, data);
				break;
		}
	}
	
	/// <summary>
	/// Ids 0 to 11 map to the actions in the order Stop, StartAnimation, Wait, WalkRandomDir,
	/// EvadeTarget, SeekPlayer, DieEffect, TeleportToPlayer, NotifyDeath, PetLoseExperience,
	/// Destroy and FacePlayer. Ids 12 to 18 map to the decorators. Each call replaces whatever the
	/// slot held before. Passing null empties the slot.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch(id)
		{
			case 0:
				AIFStop = init;
				break;
			case 1:
				AIFStartAnimation = init;
				break;
			case 2:
				AIFWait = init;
				break;
			case 3:
				AIFWalkRandomDir = init;
				break;
			case 4:
				AIFEvadeTarget = init;
				break;
			case 5:
				AIFSeekPlayer = init;
				break;
			case 6:
				AIFDieEffect = init;
				break;
			case 7:
				AIFTeleportToPlayer = init;
				break;
			case 8:
				AIFNotifyDeath = init;
				break;
			case 9:
				AIFPetLoseExperience = init;
				break;
			case 10:
				AIFDestroy = init;
				break;
			case 11:
				AIFFacePlayer = init;
				break;
			case 12:
				DIFDuration = init;
				break;
			case 13:
				DIFWhileAlive = init;
				break;
			case 14:
				DIFWhilePlayerInRange = init;
				break;
			case 15:
				DIFWhilePlayerNotInRange = init;
				break;
			case 16:
				DIFWhileTargetInRange = init;
				break;
			case 17:
				DIFWhileTargetNotInRange = init;
				break;
			case 18:
				DIFWhileNotCreative = init;
				break;
			// Ids outside 0 to 18 are not stored here and go to the base class. For example, id 19
			// reaches Tree.SetInitForward.
			default:
				base.SetInitForward(id, init);
				break;
		}
	}
	
	/// <summary>
	/// Uses the same id mapping as SetInitForward: actions 0 to 11, decorators 12 to 18, and
	/// anything else goes to the base class.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 0:
				ATFStop = tick;
				break;
			case 1:
				ATFStartAnimation = tick;
				break;
			case 2:
				ATFWait = tick;
				break;
			case 3:
				ATFWalkRandomDir = tick;
				break;
			case 4:
				ATFEvadeTarget = tick;
				break;
			case 5:
				ATFSeekPlayer = tick;
				break;
			case 6:
				ATFDieEffect = tick;
				break;
			case 7:
				ATFTeleportToPlayer = tick;
				break;
			case 8:
				ATFNotifyDeath = tick;
				break;
			case 9:
				ATFPetLoseExperience = tick;
				break;
			case 10:
				ATFDestroy = tick;
				break;
			case 11:
				ATFFacePlayer = tick;
				break;
			case 12:
				DTFDuration = tick;
				break;
			case 13:
				DTFWhileAlive = tick;
				break;
			case 14:
				DTFWhilePlayerInRange = tick;
				break;
			case 15:
				DTFWhilePlayerNotInRange = tick;
				break;
			case 16:
				DTFWhileTargetInRange = tick;
				break;
			case 17:
				DTFWhileTargetNotInRange = tick;
				break;
			case 18:
				DTFWhileNotCreative = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	/// <summary>
	/// These are the delegates that the ResetN methods invoke. For example, id 4 binds
	/// ARFEvadeTarget, which Reset5 calls. The handler must be bound before that node's first
	/// reset. If it is bound later, rst5 is already set and Reset5 never calls it.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			case 0:
				ARFStop = reset;
				break;
			case 1:
				ARFStartAnimation = reset;
				break;
			case 2:
				ARFWait = reset;
				break;
			case 3:
				ARFWalkRandomDir = reset;
				break;
			case 4:
				ARFEvadeTarget = reset;
				break;
			case 5:
				ARFSeekPlayer = reset;
				break;
			case 6:
				ARFDieEffect = reset;
				break;
			case 7:
				ARFTeleportToPlayer = reset;
				break;
			case 8:
				ARFNotifyDeath = reset;
				break;
			case 9:
				ARFPetLoseExperience = reset;
				break;
			case 10:
				ARFDestroy = reset;
				break;
			case 11:
				ARFFacePlayer = reset;
				break;
			case 12:
				DRFDuration = reset;
				break;
			case 13:
				DRFWhileAlive = reset;
				break;
			case 14:
				DRFWhilePlayerInRange = reset;
				break;
			case 15:
				DRFWhilePlayerNotInRange = reset;
				break;
			case 16:
				DRFWhileTargetInRange = reset;
				break;
			case 17:
				DRFWhileTargetNotInRange = reset;
				break;
			case 18:
				DRFWhileNotCreative = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	
	/// <summary>
	/// This overload is chosen when the argument's compile-time type is TickForwardShort. It uses
	/// the same ids as the TickForward overload but writes the separate S fields.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id)
		{
			case 0:
				AIFSStop = init;
				break;
			case 1:
				AIFSStartAnimation = init;
				break;
			case 2:
				AIFSWait = init;
				break;
			case 3:
				AIFSWalkRandomDir = init;
				break;
			case 4:
				AIFSEvadeTarget = init;
				break;
			case 5:
				AIFSSeekPlayer = init;
				break;
			case 6:
				AIFSDieEffect = init;
				break;
			case 7:
				AIFSTeleportToPlayer = init;
				break;
			case 8:
				AIFSNotifyDeath = init;
				break;
			case 9:
				AIFSPetLoseExperience = init;
				break;
			case 10:
				AIFSDestroy = init;
				break;
			case 11:
				AIFSFacePlayer = init;
				break;
			case 12:
				DIFSDuration = init;
				break;
			case 13:
				DIFSWhileAlive = init;
				break;
			case 14:
				DIFSWhilePlayerInRange = init;
				break;
			case 15:
				DIFSWhilePlayerNotInRange = init;
				break;
			case 16:
				DIFSWhileTargetInRange = init;
				break;
			case 17:
				DIFSWhileTargetNotInRange = init;
				break;
			case 18:
				DIFSWhileNotCreative = init;
				break;
			default:
				base.SetInitForward(id, init);
				break;
		}
	}
	
	/// <summary>
	/// This is the Short tick overload. Ids 0 to 18 fill the ATFS and DTFS fields, and other ids go
	/// to the base class.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch(id)
		{
			case 0:
				ATFSStop = tick;
				break;
			case 1:
				ATFSStartAnimation = tick;
				break;
			case 2:
				ATFSWait = tick;
				break;
			case 3:
				ATFSWalkRandomDir = tick;
				break;
			case 4:
				ATFSEvadeTarget = tick;
				break;
			case 5:
				ATFSSeekPlayer = tick;
				break;
			case 6:
				ATFSDieEffect = tick;
				break;
			case 7:
				ATFSTeleportToPlayer = tick;
				break;
			case 8:
				ATFSNotifyDeath = tick;
				break;
			case 9:
				ATFSPetLoseExperience = tick;
				break;
			case 10:
				ATFSDestroy = tick;
				break;
			case 11:
				ATFSFacePlayer = tick;
				break;
			case 12:
				DTFSDuration = tick;
				break;
			case 13:
				DTFSWhileAlive = tick;
				break;
			case 14:
				DTFSWhilePlayerInRange = tick;
				break;
			case 15:
				DTFSWhilePlayerNotInRange = tick;
				break;
			case 16:
				DTFSWhileTargetInRange = tick;
				break;
			case 17:
				DTFSWhileTargetNotInRange = tick;
				break;
			case 18:
				DTFSWhileNotCreative = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	/// <summary>
	/// This is the Short reset overload. It fills the ARFS and DRFS fields, which are separate from
	/// the ResetForward slots the ResetN methods invoke.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch(id)
		{
			case 0:
				ARFSStop = reset;
				break;
			case 1:
				ARFSStartAnimation = reset;
				break;
			case 2:
				ARFSWait = reset;
				break;
			case 3:
				ARFSWalkRandomDir = reset;
				break;
			case 4:
				ARFSEvadeTarget = reset;
				break;
			case 5:
				ARFSSeekPlayer = reset;
				break;
			case 6:
				ARFSDieEffect = reset;
				break;
			case 7:
				ARFSTeleportToPlayer = reset;
				break;
			case 8:
				ARFSNotifyDeath = reset;
				break;
			case 9:
				ARFSPetLoseExperience = reset;
				break;
			case 10:
				ARFSDestroy = reset;
				break;
			case 11:
				ARFSFacePlayer = reset;
				break;
			case 12:
				DRFSDuration = reset;
				break;
			case 13:
				DRFSWhileAlive = reset;
				break;
			case 14:
				DRFSWhilePlayerInRange = reset;
				break;
			case 15:
				DRFSWhilePlayerNotInRange = reset;
				break;
			case 16:
				DRFSWhileTargetInRange = reset;
				break;
			case 17:
				DRFSWhileTargetNotInRange = reset;
				break;
			case 18:
				DRFSWhileNotCreative = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	/// <summary>
	/// The Property tick overload fills the ATFP and DTFP fields with the same id mapping. There is
	/// no Property form of SetInitForward.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{ 
		switch(id)
		{
			case 0:
				ATFPStop = tick;
				break;
			case 1:
				ATFPStartAnimation = tick;
				break;
			case 2:
				ATFPWait = tick;
				break;
			case 3:
				ATFPWalkRandomDir = tick;
				break;
			case 4:
				ATFPEvadeTarget = tick;
				break;
			case 5:
				ATFPSeekPlayer = tick;
				break;
			case 6:
				ATFPDieEffect = tick;
				break;
			case 7:
				ATFPTeleportToPlayer = tick;
				break;
			case 8:
				ATFPNotifyDeath = tick;
				break;
			case 9:
				ATFPPetLoseExperience = tick;
				break;
			case 10:
				ATFPDestroy = tick;
				break;
			case 11:
				ATFPFacePlayer = tick;
				break;
			case 12:
				DTFPDuration = tick;
				break;
			case 13:
				DTFPWhileAlive = tick;
				break;
			case 14:
				DTFPWhilePlayerInRange = tick;
				break;
			case 15:
				DTFPWhilePlayerNotInRange = tick;
				break;
			case 16:
				DTFPWhileTargetInRange = tick;
				break;
			case 17:
				DTFPWhileTargetNotInRange = tick;
				break;
			case 18:
				DTFPWhileNotCreative = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	/// <summary>
	/// This is the Property reset overload. It uses the same ids and falls back to the base class
	/// for ids outside 0 to 18.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id)
		{
			case 0:
				ARFPStop = reset;
				break;
			case 1:
				ARFPStartAnimation = reset;
				break;
			case 2:
				ARFPWait = reset;
				break;
			case 3:
				ARFPWalkRandomDir = reset;
				break;
			case 4:
				ARFPEvadeTarget = reset;
				break;
			case 5:
				ARFPSeekPlayer = reset;
				break;
			case 6:
				ARFPDieEffect = reset;
				break;
			case 7:
				ARFPTeleportToPlayer = reset;
				break;
			case 8:
				ARFPNotifyDeath = reset;
				break;
			case 9:
				ARFPPetLoseExperience = reset;
				break;
			case 10:
				ARFPDestroy = reset;
				break;
			case 11:
				ARFPFacePlayer = reset;
				break;
			case 12:
				DRFPDuration = reset;
				break;
			case 13:
				DRFPWhileAlive = reset;
				break;
			case 14:
				DRFPWhilePlayerInRange = reset;
				break;
			case 15:
				DRFPWhilePlayerNotInRange = reset;
				break;
			case 16:
				DRFPWhileTargetInRange = reset;
				break;
			case 17:
				DRFPWhileTargetNotInRange = reset;
				break;
			case 18:
				DRFPWhileNotCreative = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	/// <summary>
	/// Makes 152 assignments, eight for each of the 19 nodes, and overwrites every slot. Whichever
	/// of ReflectForwards and a Set*Forward call runs last decides what a slot holds. Each string
	/// must match the field it fills, so renaming a field without its string changes which member
	/// the lookup looks for.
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
		// The decorator bindings follow the same eight-per-node pattern, from Duration through
		// WhileNotCreative.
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
	
	int idx0;
	bool rst0;
	/// <summary>
	/// ResetN for N from 1 to 12 invokes the reset slot numbered N−1. Reset1 calls slot 0 (Stop)
	/// and Reset12 calls slot 11 (FacePlayer), so the action handlers run in id order.
	/// </summary>
	void Reset0(IAgent agent, Tree sender, object data)
	{
		// Every ResetN is guarded by its own rst flag and sets it once done. Nothing in the class
		// clears these flags, so each node resets at most once per tree instance, and later Reset
		// or ResetAgent calls that reach it do nothing.
		if(!rst0)
		{
			// If a handler throws partway through, rst0 stays false. A later call re-enters and
			// skips the children that already set their flags, so only the remaining ones run.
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
			// rst0 is set only after all twelve children have returned. Once it is set, later
			// calls skip the whole block, even for a child whose flag is still false.
			rst0 = true;
		}
	}
	bool init1;
	bool rst1;
	void Reset1(IAgent agent, Tree sender, object data)
	{
		if(!rst1)
		{
			// Forwards the reset to the reset handler bound in slot 0 instead of handling it
			// here. This lets the object that owns the handlers clear its own state for this node.
			ARFStop?.Invoke(agent, sender, data);
			// init1 is cleared only on the first pass through this guard. Repeated resets leave
			// whatever value init1 has by then.
			init1 = false;
			rst1 = true;
		}
	}
	
	int idx2;
	bool rst2;
	/// <summary>
	/// Reset2 invokes slot 1 (StartAnimation). This node has an idx2 field instead of an init flag,
	/// and the reset leaves idx2 unchanged.
	/// </summary>
	void Reset2(IAgent agent, Tree sender, object data)
	{
		if(!rst2)
		{
			ARFStartAnimation?.Invoke(agent, sender, data);
			rst2 = true;
		}
	}
	
	bool init3;
	bool rst3;
	/// <summary>
	/// Reset3 calls slot 2 (Wait) and clears init3. Reset5, Reset7, Reset9, Reset10, Reset11 and
	/// Reset12 follow the same handler-then-flag pattern for slots 4, 6, 8, 9, 10 and 11.
	/// </summary>
	void Reset3(IAgent agent, Tree sender, object data)
	{
		if(!rst3)
		{
			ARFWait?.Invoke(agent, sender, data);
			init3 = false;
			rst3 = true;
		}
	}
	
	int idx4;
	bool rst4;
	/// <summary>
	/// Reset4 calls slot 3 (WalkRandomDir). Like Reset2, Reset6 and Reset8, it has an idx field and
	/// no init flag to clear.
	/// </summary>
	void Reset4(IAgent agent, Tree sender, object data)
	{
		if(!rst4)
		{
			ARFWalkRandomDir?.Invoke(agent, sender, data);
			rst4 = true;
		}
	}
	
	bool init5;
	bool rst5;
	void Reset5(IAgent agent, Tree sender, object data)
	{
		if(!rst5)
		{
			ARFEvadeTarget?.Invoke(agent, sender, data);
			init5 = false;
			rst5 = true;
		}
	}
	
	int idx6;
	bool rst6;
	/// <summary>
	/// Reset6 calls slot 5 (SeekPlayer). If that slot is null, the null-conditional skips the call,
	/// and rst6 is still set.
	/// </summary>
	void Reset6(IAgent agent, Tree sender, object data)
	{
		if(!rst6)
		{
			ARFSeekPlayer?.Invoke(agent, sender, data);
			rst6 = true;
		}
	}
	
	bool init7;
	bool rst7;
	void Reset7(IAgent agent, Tree sender, object data)
	{
		if(!rst7)
		{
			ARFDieEffect?.Invoke(agent, sender, data);
			init7 = false;
			rst7 = true;
		}
	}
	
	int idx8;
	bool rst8;
	/// <summary>
	/// Reset8 calls slot 7 (TeleportToPlayer) and touches nothing but its own flag.
	/// </summary>
	void Reset8(IAgent agent, Tree sender, object data)
	{
		if(!rst8)
		{
			ARFTeleportToPlayer?.Invoke(agent, sender, data);
			rst8 = true;
		}
	}
	
	bool init9;
	bool rst9;
	void Reset9(IAgent agent, Tree sender, object data)
	{
		if(!rst9)
		{
			ARFNotifyDeath?.Invoke(agent, sender, data);
			init9 = false;
			rst9 = true;
		}
	}
	
	bool init10;
	bool rst10;
	void Reset10(IAgent agent, Tree sender, object data)
	{
		if(!rst10)
		{
			ARFPetLoseExperience?.Invoke(agent, sender, data);
			init10 = false;
			rst10 = true;
		}
	}
	
	bool init11;
	bool rst11;
	void Reset11(IAgent agent, Tree sender, object data)
	{
		if(!rst11)
		{
			ARFDestroy?.Invoke(agent, sender, data);
			init11 = false;
			rst11 = true;
		}
	}
	
	bool init12;
	bool rst12;
	/// <summary>
	/// Reset12 calls slot 11 (FacePlayer), the last action and the last child of Reset0.
	/// </summary>
	void Reset12(IAgent agent, Tree sender, object data)
	{
		if(!rst12)
		{
			ARFFacePlayer?.Invoke(agent, sender, data);
			init12 = false;
			rst12 = true;
		}
	}
	
	/// <summary>
	/// ref13 is a subtree reference. Reset13 passes agent, sender and data through unchanged, so
	/// the subtree sees the same sender this tree received, not this tree. If ref13 is null, the
	/// call is skipped and rst13 is still set.
	/// </summary>
	Tree ref13;
	bool rst13;
	void Reset13(IAgent agent, Tree sender, object data)
	{
		if(!rst13)
		{
			ref13?.Reset(agent, sender, data);
			rst13 = true;
		}
	}

	int idx14;
	bool rst14;
	/// <summary>
	/// Reset14 only raises its flag. It invokes no handler and resets no subtree.
	/// </summary>
	void Reset14(IAgent agent, Tree sender, object data)
	{
		if(!rst14)
		{
			rst14 = true;
		}
	}
	
	/// <summary>
	/// Reset15 runs from Reset and from ResetAgent ids 16 and 17.
	/// </summary>
	Tree ref15;
	bool rst15;
	void Reset15(IAgent agent, Tree sender, object data)
	{
		if(!rst15)
		{
			ref15?.Reset(agent, sender, data);
			rst15 = true;
		}
	}

	Tree ref16;
	bool rst16;
	/// <summary>
	/// Reset16 resets the ref16 subtree, with the same null handling as the other ref resets.
	/// </summary>
	void Reset16(IAgent agent, Tree sender, object data)
	{
		if(!rst16)
		{
			ref16?.Reset(agent, sender, data);
			rst16 = true;
		}
	}
	
	bool init17;
	bool rst17;
	/// <summary>
	/// Reset17 invokes the reset handler in decorator slot 16 (WhileTargetInRange), which
	/// SetResetForward binds with id 16.
	/// </summary>
	void Reset17(IAgent agent, Tree sender, object data)
	{
		if(!rst17)
		{
			DRFWhileTargetInRange?.Invoke(agent, sender, data);
			init17 = false;
			rst17 = true;
		}
	}

	int idx18;
	bool rst18;
	/// <summary>
	/// Reset18 only raises its flag. It runs as the second child of Reset19.
	/// </summary>
	void Reset18(IAgent agent, Tree sender, object data)
	{
		if(!rst18)
		{
			rst18 = true;
		}
	}
	
	bool init19;
	bool rst19;
	/// <summary>
	/// Reset19 runs Reset17 and then Reset18 before clearing init19. For example, on a fresh tree,
	/// ResetAgent id 13 reaches here: Reset17 fires decorator slot 16, Reset18 sets rst18, and
	/// rst19 is raised. A repeat of id 13 then skips this block.
	/// </summary>
	void Reset19(IAgent agent, Tree sender, object data)
	{
		if(!rst19)
		{
			Reset17(agent, sender, data);
			Reset18(agent, sender, data);
			init19 = false;
			rst19 = true;
		}
	}
	
	Tree ref20;
	bool rst20;
	/// <summary>
	/// Reset20 resets the ref20 subtree. It is shared by Reset and by ResetAgent ids 10, 11, 13,
	/// 14, 16, 17 and 18.
	/// </summary>
	void Reset20(IAgent agent, Tree sender, object data)
	{
		if(!rst20)
		{
			ref20?.Reset(agent, sender, data);
			rst20 = true;
		}
	}
	
	Tree ref21;
	bool rst21;
	/// <summary>
	/// Reset21 resets the ref21 subtree under the same once-only guard as the other subtree resets.
	/// </summary>
	void Reset21(IAgent agent, Tree sender, object data)
	{
		if(!rst21)
		{
			ref21?.Reset(agent, sender, data);
			rst21 = true;
		}
	}
	
	Tree ref22;
	bool rst22;
	/// <summary>
	/// Every branch of ResetAgent, and the full Reset, ends with Reset22 followed by Reset23.
	/// </summary>
	void Reset22(IAgent agent, Tree sender, object data)
	{
		if(!rst22)
		{
			ref22?.Reset(agent, sender, data);
			rst22 = true;
		}
	}

	Tree ref23;
	bool rst23;
	void Reset23(IAgent agent, Tree sender, object data)
	{
		if(!rst23)
		{
			ref23?.Reset(agent, sender, data);
			rst23 = true;
		}
	}

	bool init24;
	bool rst24;
	/// <summary>
	/// Reset24 asks the sender tree to reset its slot 23, one lower than the method's own number.
	/// sender is dereferenced without a null check, so a null sender throws NullReferenceException
	/// here.
	/// </summary>
	void Reset24(IAgent agent, Tree sender, object data)
	{
		if(!rst24)
		{
			sender.ResetSlot(23, agent, data);
			init24 = false;
			rst24 = true;
		}
	}

	bool init25;
	bool rst25;
	/// <summary>
	/// Reset25 asks the sender to reset slot 24. As in Reset24, the slot number is one below the
	/// method number, and a null sender throws.
	/// </summary>
	void Reset25(IAgent agent, Tree sender, object data)
	{
		if(!rst25)
		{
			sender.ResetSlot(24, agent, data);
			init25 = false;
			rst25 = true;
		}
	}
	
}
/// <summary>
/// This tree has six action nodes and no decorators. Their ids 0 to 5 run in the order Stop,
/// DieEffect, NotifyDeath, PetLoseExperience, Wait and Destroy. The same id therefore binds
/// different actions in each class: id 1 is DieEffect here but StartAnimation in C3T0.
/// </summary>
public class BTBehaviourLibraryPetsC3T1 : Tree
{
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	bool m_Init;
	TickForward AIFStop;
	TickForwardShort AIFSStop;
	TickForward ATFStop;
	TickForwardShort ATFSStop;
	TickForwardProperty ATFPStop;
	ResetForward ARFStop;
	ResetForwardShort ARFSStop;
	ResetForwardProperty ARFPStop;
	TickForward AIFDieEffect;
	TickForwardShort AIFSDieEffect;
	TickForward ATFDieEffect;
	TickForwardShort ATFSDieEffect;
	TickForwardProperty ATFPDieEffect;
	ResetForward ARFDieEffect;
	ResetForwardShort ARFSDieEffect;
	ResetForwardProperty ARFPDieEffect;
	TickForward AIFNotifyDeath;
	TickForwardShort AIFSNotifyDeath;
	TickForward ATFNotifyDeath;
	TickForwardShort ATFSNotifyDeath;
	TickForwardProperty ATFPNotifyDeath;
	ResetForward ARFNotifyDeath;
	ResetForwardShort ARFSNotifyDeath;
	ResetForwardProperty ARFPNotifyDeath;
	TickForward AIFPetLoseExperience;
	TickForwardShort AIFSPetLoseExperience;
	TickForward ATFPetLoseExperience;
	TickForwardShort ATFSPetLoseExperience;
	TickForwardProperty ATFPPetLoseExperience;
	ResetForward ARFPetLoseExperience;
	ResetForwardShort ARFSPetLoseExperience;
	ResetForwardProperty ARFPPetLoseExperience;
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	TickForward AIFDestroy;
	TickForwardShort AIFSDestroy;
	TickForward ATFDestroy;
	TickForwardShort ATFSDestroy;
	TickForwardProperty ATFPDestroy;
	ResetForward ARFDestroy;
	ResetForwardShort ARFSDestroy;
	ResetForwardProperty ARFPDestroy;
	
	internal BTBehaviourLibraryPetsC3T1(IAgent agent, bool reflectAgent) : base(agent, reflectAgent) { }
	
	internal BTBehaviourLibraryPetsC3T1(IAgent agent) : base(agent) { }
	
	/// <summary>
	/// The parameterless constructor calls the base constructor with no agent. The flags start
	/// false, as in the other constructors.
	/// </summary>
	internal BTBehaviourLibraryPetsC3T1() : base() { }
	
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return 0; } }
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }
	public override string Name { get { return "BehaviourLibraryPets"; } }
	public override bool TickInit { get { return m_Init; } }
	
	/// <summary>
	/// The only node work Reset does here is Reset0, which covers all six action handlers. The
	/// bookkeeping fields and m_Init are handled the same way as in C3T0.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		activeContext = BLBehaviourLibraryPets.ContextType.Null;
		activeComponent = -1;
		activeID = -1;
		lastTicked = -1;
		lastTickedAction = BLBehaviourLibraryPets.ActionType.Null;
		lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Null;
		lastTickTime = -1f;
 		m_Init = false;
		Reset0(agent, sender, data);
		m_Init = true;
	}

	/// <summary>
	/// Ids 10 to 15 each reset one node: id k runs Reset(k−9), which invokes reset slot k−10. For
	/// example, id 12 runs Reset3 and calls ARFNotifyDeath. A later unlisted id runs Reset0, where
	/// Reset3 is skipped because rst3 is set.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		switch(id)
		{
			case 10:
				Reset1(agent, sender, data);
				break;
			case 11:
				Reset2(agent, sender, data);
				break;
			case 12:
				Reset3(agent, sender, data);
				break;
			case 13:
				Reset4(agent, sender, data);
				break;
			case 14:
				Reset5(agent, sender, data);
				break;
			case 15:
				Reset6(agent, sender, data);
				break;
			// An unlisted id calls Reset0 rather than Reset. The bookkeeping fields and m_Init are
			// left unchanged, unlike C3T0's default branch.
			default:
				Reset0(agent, sender, data);
				break;
		}
	}
	
	/// <summary>
	/// Ids 0 to 5 follow this class's action order. From id 6 upward, everything goes to the base
	/// class.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch(id)
		{
			case 0:
				AIFStop = init;
				break;
			case 1:
				AIFDieEffect = init;
				break;
			case 2:
				AIFNotifyDeath = init;
				break;
			case 3:
				AIFPetLoseExperience = init;
				break;
			case 4:
				AIFWait = init;
				break;
			case 5:
				AIFDestroy = init;
				break;
			default:
				base.SetInitForward(id, init);
				break;
		}
	}
	
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 0:
				ATFStop = tick;
				break;
			case 1:
				ATFDieEffect = tick;
				break;
			case 2:
				ATFNotifyDeath = tick;
				break;
			case 3:
				ATFPetLoseExperience = tick;
				break;
			case 4:
				ATFWait = tick;
				break;
			case 5:
				ATFDestroy = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	/// <summary>
	/// The handler stored under id k is the one that Reset(k+1) invokes and that ResetAgent id k+10
	/// reaches. For example, id 5 binds ARFDestroy, which Reset6 calls.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			case 0:
				ARFStop = reset;
				break;
			case 1:
				ARFDieEffect = reset;
				break;
			case 2:
				ARFNotifyDeath = reset;
				break;
			case 3:
				ARFPetLoseExperience = reset;
				break;
			case 4:
				ARFWait = reset;
				break;
			case 5:
				ARFDestroy = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	
	/// <summary>
	/// This is the Short init overload. It uses the same six ids and falls back to the base class
	/// beyond 5.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id)
		{
			case 0:
				AIFSStop = init;
				break;
			case 1:
				AIFSDieEffect = init;
				break;
			case 2:
				AIFSNotifyDeath = init;
				break;
			case 3:
				AIFSPetLoseExperience = init;
				break;
			case 4:
				AIFSWait = init;
				break;
			case 5:
				AIFSDestroy = init;
				break;
			default:
				base.SetInitForward(id, init);
				break;
		}
	}
	
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch(id)
		{
			case 0:
				ATFSStop = tick;
				break;
			case 1:
				ATFSDieEffect = tick;
				break;
			case 2:
				ATFSNotifyDeath = tick;
				break;
			case 3:
				ATFSPetLoseExperience = tick;
				break;
			case 4:
				ATFSWait = tick;
				break;
			case 5:
				ATFSDestroy = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch(id)
		{
			case 0:
				ARFSStop = reset;
				break;
			case 1:
				ARFSDieEffect = reset;
				break;
			case 2:
				ARFSNotifyDeath = reset;
				break;
			case 3:
				ARFSPetLoseExperience = reset;
				break;
			case 4:
				ARFSWait = reset;
				break;
			case 5:
				ARFSDestroy = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	/// <summary>
	/// This is the Property tick overload, with the same six-id mapping as the other overloads in
	/// this class.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{ 
		switch(id)
		{
			case 0:
				ATFPStop = tick;
				break;
			case 1:
				ATFPDieEffect = tick;
				break;
			case 2:
				ATFPNotifyDeath = tick;
				break;
			case 3:
				ATFPPetLoseExperience = tick;
				break;
			case 4:
				ATFPWait = tick;
				break;
			case 5:
				ATFPDestroy = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id)
		{
			case 0:
				ARFPStop = reset;
				break;
			case 1:
				ARFPDieEffect = reset;
				break;
			case 2:
				ARFPNotifyDeath = reset;
				break;
			case 3:
				ARFPPetLoseExperience = reset;
				break;
			case 4:
				ARFPWait = reset;
				break;
			case 5:
				ARFPDestroy = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	/// <summary>
	/// Makes 48 assignments, eight for each of the six actions, replacing anything bound earlier
	/// through Set*Forward.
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
		AIFWait = Tree.CreateInitForward(target, "AIFWait");
		AIFSWait = Tree.CreateInitForwardShort(target, "AIFSWait");
		ATFWait = Tree.CreateTickForward(target, "ATFWait");
		ATFSWait = Tree.CreateTickForwardShort(target, "ATFSWait");
		ATFPWait = Tree.CreateTickForwardProperty(target, "ATFPWait");
		ARFWait = Tree.CreateResetForward(target, "ARFWait");
		ARFSWait = Tree.CreateResetForwardShort(target, "ARFSWait");
		ARFPWait = Tree.CreateResetForwardProperty(target, "ARFPWait");
		AIFDestroy = Tree.CreateInitForward(target, "AIFDestroy");
		AIFSDestroy = Tree.CreateInitForwardShort(target, "AIFSDestroy");
		ATFDestroy = Tree.CreateTickForward(target, "ATFDestroy");
		ATFSDestroy = Tree.CreateTickForwardShort(target, "ATFSDestroy");
		ATFPDestroy = Tree.CreateTickForwardProperty(target, "ATFPDestroy");
		ARFDestroy = Tree.CreateResetForward(target, "ARFDestroy");
		ARFSDestroy = Tree.CreateResetForwardShort(target, "ARFSDestroy");
		ARFPDestroy = Tree.CreateResetForwardProperty(target, "ARFPDestroy");
	}
	
	int idx0;
	bool rst0;
	/// <summary>
	/// Reset0 runs all six action resets in id order. With rst0 set, later calls skip them all.
	/// </summary>
	void Reset0(IAgent agent, Tree sender, object data)
	{
		if(!rst0)
		{
			Reset1(agent, sender, data);
			Reset2(agent, sender, data);
			Reset3(agent, sender, data);
			Reset4(agent, sender, data);
			Reset5(agent, sender, data);
			Reset6(agent, sender, data);
			rst0 = true;
		}
	}
	bool init1;
	bool rst1;
	void Reset1(IAgent agent, Tree sender, object data)
	{
		if(!rst1)
		{
			ARFStop?.Invoke(agent, sender, data);
			init1 = false;
			rst1 = true;
		}
	}
	
	bool init2;
	bool rst2;
	/// <summary>
	/// Reset2 calls slot 1 (DieEffect). Reset3 to Reset6 follow the same pattern for slots 2 to 5.
	/// </summary>
	void Reset2(IAgent agent, Tree sender, object data)
	{
		if(!rst2)
		{
			ARFDieEffect?.Invoke(agent, sender, data);
			init2 = false;
			rst2 = true;
		}
	}
	
	bool init3;
	bool rst3;
	void Reset3(IAgent agent, Tree sender, object data)
	{
		if(!rst3)
		{
			ARFNotifyDeath?.Invoke(agent, sender, data);
			init3 = false;
			rst3 = true;
		}
	}
	
	bool init4;
	bool rst4;
	void Reset4(IAgent agent, Tree sender, object data)
	{
		if(!rst4)
		{
			ARFPetLoseExperience?.Invoke(agent, sender, data);
			init4 = false;
			rst4 = true;
		}
	}
	
	bool init5;
	bool rst5;
	void Reset5(IAgent agent, Tree sender, object data)
	{
		if(!rst5)
		{
			ARFWait?.Invoke(agent, sender, data);
			init5 = false;
			rst5 = true;
		}
	}
	
	bool init6;
	bool rst6;
	void Reset6(IAgent agent, Tree sender, object data)
	{
		if(!rst6)
		{
			ARFDestroy?.Invoke(agent, sender, data);
			init6 = false;
			rst6 = true;
		}
	}
	
}
/// <summary>
/// This tree has four actions with ids 0 to 3 (Stop, StartAnimation, Wait, WalkRandomDir) and one
/// decorator, Duration, with id 4. Several of its reset methods ask the sender tree to reset
/// numbered slots instead of calling handlers.
/// </summary>
public class BTBehaviourLibraryPetsC3T2 : Tree
{
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	bool m_Init;
	TickForward AIFStop;
	TickForwardShort AIFSStop;
	TickForward ATFStop;
	TickForwardShort ATFSStop;
	TickForwardProperty ATFPStop;
	ResetForward ARFStop;
	ResetForwardShort ARFSStop;
	ResetForwardProperty ARFPStop;
	TickForward AIFStartAnimation;
	TickForwardShort AIFSStartAnimation;
	TickForward ATFStartAnimation;
	TickForwardShort ATFSStartAnimation;
	TickForwardProperty ATFPStartAnimation;
	ResetForward ARFStartAnimation;
	ResetForwardShort ARFSStartAnimation;
	ResetForwardProperty ARFPStartAnimation;
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	TickForward AIFWalkRandomDir;
	TickForwardShort AIFSWalkRandomDir;
	TickForward ATFWalkRandomDir;
	TickForwardShort ATFSWalkRandomDir;
	TickForwardProperty ATFPWalkRandomDir;
	ResetForward ARFWalkRandomDir;
	ResetForwardShort ARFSWalkRandomDir;
	ResetForwardProperty ARFPWalkRandomDir;
	TickForward DIFDuration;
	TickForwardShort DIFSDuration;
	TickForward DTFDuration;
	TickForwardShort DTFSDuration;
	TickForwardProperty DTFPDuration;
	ResetForward DRFDuration;
	ResetForwardShort DRFSDuration;
	ResetForwardProperty DRFPDuration;
	
	internal BTBehaviourLibraryPetsC3T2(IAgent agent, bool reflectAgent) : base(agent, reflectAgent) { }
	
	internal BTBehaviourLibraryPetsC3T2(IAgent agent) : base(agent) { }
	
	internal BTBehaviourLibraryPetsC3T2() : base() { }
	
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return 0; } }
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }
	public override string Name { get { return "BehaviourLibraryPets"; } }
	public override bool TickInit { get { return m_Init; } }
	
	/// <summary>
	/// Reset runs Reset0, which reaches only the four action handlers. The sender-slot resets are
	/// reached only through ResetAgent.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		activeContext = BLBehaviourLibraryPets.ContextType.Null;
		activeComponent = -1;
		activeID = -1;
		lastTicked = -1;
		lastTickedAction = BLBehaviourLibraryPets.ActionType.Null;
		lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Null;
		lastTickTime = -1f;
 		m_Init = false;
		Reset0(agent, sender, data);
		m_Init = true;
	}

	/// <summary>
	/// Ids 10 and 13 run Reset11 (sender slot 12) and then Reset14 (sender slot 13). Ids 11 and 14
	/// run only Reset14. Any other id runs Reset0, without clearing the bookkeeping fields or
	/// touching m_Init.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		switch(id)
		{
			case 10:
			case 13:
				Reset11(agent, sender, data);
				Reset14(agent, sender, data);
				break;
			case 11:
			case 14:
				Reset14(agent, sender, data);
				break;
			default:
				Reset0(agent, sender, data);
				break;
		}
	}
	
	/// <summary>
	/// Id 4 reaches the Duration decorator slots. Ids 0 to 3 reach the actions, and ids 5 and up go
	/// to the base class.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch(id)
		{
			case 0:
				AIFStop = init;
				break;
			case 1:
				AIFStartAnimation = init;
				break;
			case 2:
				AIFWait = init;
				break;
			case 3:
				AIFWalkRandomDir = init;
				break;
			case 4:
				DIFDuration = init;
				break;
			default:
				base.SetInitForward(id, init);
				break;
		}
	}
	
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 0:
				ATFStop = tick;
				break;
			case 1:
				ATFStartAnimation = tick;
				break;
			case 2:
				ATFWait = tick;
				break;
			case 3:
				ATFWalkRandomDir = tick;
				break;
			case 4:
				DTFDuration = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	/// <summary>
	/// Only the ARF slots for ids 0 to 3 are invoked by the ResetN methods, through Reset1 to
	/// Reset4. DRFDuration is stored by id 4.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			case 0:
				ARFStop = reset;
				break;
			case 1:
				ARFStartAnimation = reset;
				break;
			case 2:
				ARFWait = reset;
				break;
			case 3:
				ARFWalkRandomDir = reset;
				break;
			case 4:
				DRFDuration = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id)
		{
			case 0:
				AIFSStop = init;
				break;
			case 1:
				AIFSStartAnimation = init;
				break;
			case 2:
				AIFSWait = init;
				break;
			case 3:
				AIFSWalkRandomDir = init;
				break;
			case 4:
				DIFSDuration = init;
				break;
			default:
				base.SetInitForward(id, init);
				break;
		}
	}
	
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch(id)
		{
			case 0:
				ATFSStop = tick;
				break;
			case 1:
				ATFSStartAnimation = tick;
				break;
			case 2:
				ATFSWait = tick;
				break;
			case 3:
				ATFSWalkRandomDir = tick;
				break;
			case 4:
				DTFSDuration = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch(id)
		{
			case 0:
				ARFSStop = reset;
				break;
			case 1:
				ARFSStartAnimation = reset;
				break;
			case 2:
				ARFSWait = reset;
				break;
			case 3:
				ARFSWalkRandomDir = reset;
				break;
			case 4:
				DRFSDuration = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	public override void SetTickForward(int id, TickForwardProperty tick)
	{ 
		switch(id)
		{
			case 0:
				ATFPStop = tick;
				break;
			case 1:
				ATFPStartAnimation = tick;
				break;
			case 2:
				ATFPWait = tick;
				break;
			case 3:
				ATFPWalkRandomDir = tick;
				break;
			case 4:
				DTFPDuration = tick;
				break;
			default:
				base.SetTickForward(id, tick);
				break;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id)
		{
			case 0:
				ARFPStop = reset;
				break;
			case 1:
				ARFPStartAnimation = reset;
				break;
			case 2:
				ARFPWait = reset;
				break;
			case 3:
				ARFPWalkRandomDir = reset;
				break;
			case 4:
				DRFPDuration = reset;
				break;
			default:
				base.SetResetForward(id, reset);
				break;
		}
	}
	
	public override void ReflectForwards(object target)
	{ 
		// Handlers are bound by name, as in C3T0 and C3T1. A name the target lacks leaves its
		// slot null.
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
		// The Duration decorator's eight slots are bound last, bringing the total to 40
		// assignments.
		DIFDuration = Tree.CreateInitForward(target, "DIFDuration");
		DIFSDuration = Tree.CreateInitForwardShort(target, "DIFSDuration");
		DTFDuration = Tree.CreateTickForward(target, "DTFDuration");
		DTFSDuration = Tree.CreateTickForwardShort(target, "DTFSDuration");
		DTFPDuration = Tree.CreateTickForwardProperty(target, "DTFPDuration");
		DRFDuration = Tree.CreateResetForward(target, "DRFDuration");
		DRFSDuration = Tree.CreateResetForwardShort(target, "DRFSDuration");
		DRFPDuration = Tree.CreateResetForwardProperty(target, "DRFPDuration");
	}
	
	int idx0;
	bool rst0;
	/// <summary>
	/// Reset0 covers the four handler-backed resets only. Reset1 calls slot 0, and so on up to
	/// Reset4 for slot 3.
	/// </summary>
	void Reset0(IAgent agent, Tree sender, object data)
	{
		if(!rst0)
		{
			Reset1(agent, sender, data);
			Reset2(agent, sender, data);
			Reset3(agent, sender, data);
			Reset4(agent, sender, data);
			rst0 = true;
		}
	}
	bool init1;
	bool rst1;
	void Reset1(IAgent agent, Tree sender, object data)
	{
		if(!rst1)
		{
			ARFStop?.Invoke(agent, sender, data);
			init1 = false;
			rst1 = true;
		}
	}
	
	bool init2;
	bool rst2;
	void Reset2(IAgent agent, Tree sender, object data)
	{
		if(!rst2)
		{
			ARFStartAnimation?.Invoke(agent, sender, data);
			init2 = false;
			rst2 = true;
		}
	}
	
	bool init3;
	bool rst3;
	void Reset3(IAgent agent, Tree sender, object data)
	{
		if(!rst3)
		{
			ARFWait?.Invoke(agent, sender, data);
			init3 = false;
			rst3 = true;
		}
	}
	
	bool init4;
	bool rst4;
	void Reset4(IAgent agent, Tree sender, object data)
	{
		if(!rst4)
		{
			ARFWalkRandomDir?.Invoke(agent, sender, data);
			init4 = false;
			rst4 = true;
		}
	}
	
	int idx5;
	bool rst5;
	/// <summary>
	/// Reset5 only raises its flag.
	/// </summary>
	void Reset5(IAgent agent, Tree sender, object data)
	{
		if(!rst5)
		{
			rst5 = true;
		}
	}
	
	bool init6;
	bool rst6;
	/// <summary>
	/// Reset6 to Reset10 each pass their own number to sender.ResetSlot. For example, Reset8 resets
	/// slot 8. A null sender throws here.
	/// </summary>
	void Reset6(IAgent agent, Tree sender, object data)
	{
		if(!rst6)
		{
			sender.ResetSlot(6, agent, data);
			init6 = false;
			rst6 = true;
		}
	}
	
	bool init7;
	bool rst7;
	void Reset7(IAgent agent, Tree sender, object data)
	{
		if(!rst7)
		{
			sender.ResetSlot(7, agent, data);
			init7 = false;
			rst7 = true;
		}
	}
	
	bool init8;
	bool rst8;
	void Reset8(IAgent agent, Tree sender, object data)
	{
		if(!rst8)
		{
			sender.ResetSlot(8, agent, data);
			init8 = false;
			rst8 = true;
		}
	}
	
	bool init9;
	bool rst9;
	void Reset9(IAgent agent, Tree sender, object data)
	{
		if(!rst9)
		{
			sender.ResetSlot(9, agent, data);
			init9 = false;
			rst9 = true;
		}
	}
	
	bool init10;
	bool rst10;
	void Reset10(IAgent agent, Tree sender, object data)
	{
		if(!rst10)
		{
			sender.ResetSlot(10, agent, data);
			init10 = false;
			rst10 = true;
		}
	}
	
	int idx10;
	/// <summary>
	/// Reset12 reads and writes rst10, the flag Reset10 uses. Whichever of the two runs first
	/// raises it, and the other then does nothing.
	/// </summary>
	void Reset12(IAgent agent, Tree sender, object data)
	{
		if(!rst10)
		{
			rst10 = true;
		}
	}
	
	bool init11;
	bool rst11;
	/// <summary>
	/// Reset11 resets sender slot 12, not 11. Its guard rst11 is shared with Reset13, so after
	/// ResetAgent id 10 runs this, Reset13 has no effect.
	/// </summary>
	void Reset11(IAgent agent, Tree sender, object data)
	{
		if(!rst11)
		{
			sender.ResetSlot(12, agent, data);
			init11 = false;
			rst11 = true;
		}
	}

	int idx11;
	/// <summary>
	/// Reset13 shares rst11 with Reset11. Its only effect is to raise that flag, which blocks a
	/// later Reset11 from resetting sender slot 12.
	/// </summary>
	void Reset13(IAgent agent, Tree sender, object data)
	{
		if(!rst11)
		{
			rst11 = true;
		}
	}

	bool init12;
	bool rst12;
	/// <summary>
	/// Reset14 is guarded by rst12 and clears init12, then resets sender slot 13. After the first
	/// ResetAgent call with id 10, 11, 13 or 14, repeats of those ids no longer reach the sender.
	/// </summary>
	void Reset14(IAgent agent, Tree sender, object data)
	{
		if(!rst12)
		{
			sender.ResetSlot(13, agent, data);
			init12 = false;
			rst12 = true;
		}
	}

	bool init13;
	bool rst13;

	bool init14;
	bool rst14;
	
}
