/*
 * Holds two behaviour-tree classes that bind agent methods to delegate fields by name and keep
 * per-node state for a pet behaviour library. Constructing the outer tree reflects twenty-six
 * method names into eight delegate fields each. It then builds eight inner trees, passing on the
 * same agent and reflection flag. Callers can swap single delegates by numeric id through the
 * SetTickForward and SetResetForward overloads, or copy the AIF, AIFS, DIF and DIFS delegates onto
 * another instance with ReflectForwards. Reset clears the outer tree's node state and then resets
 * each inner tree, which clears its own.
 */
using Behave.Runtime;
using Object = System.Object;
using System;

/// <summary>
/// Outer tree of the pet library, holding delegate fields for twenty-six agent method names,
/// per-node state for node numbers 0 to 29, and eight inner C1T1 trees. Two id spaces are in use.
/// The Set*Forward switches number the method names 0 to 25, while ResetAgent and the idx, init,
/// ref and rst fields number nodes 0 to 29. An id therefore means different things depending on
/// which method receives it.
/// </summary>
public class BTBehaviourLibraryPetsC1T0 : Tree
{
	/// <summary>
	/// Reset puts this back to 0, matching its initializer.
	/// </summary>
	int activeComponent = 0;
	/// <summary>
	/// Reset restores 65535, the same value as this initializer, so a freshly built tree and a
	/// reset tree start from identical values here.
	/// </summary>
	int activeID = 65535;
	/// <summary>
	/// Cleared to 0 by Reset along with the two fields above.
	/// </summary>
	float lastTickTime = 0;
	/// <summary>
	/// Reset does not assign this field, unlike its neighbours, so its value is carried across a
	/// reset.
	/// </summary>
	int lastTicked = 0;
	/// <summary>
	/// Read by the ActiveContext getter as an int. Reset leaves it as it is.
	/// </summary>
	private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.NONE;
	/// <summary>
	/// Written only through the LastTickedAction setter, which casts the incoming int without a
	/// range check. Reset does not restore it.
	/// </summary>
	private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.NONE;
	/// <summary>
	/// Written only through the LastTickedDecorator setter by an unchecked cast. Reset leaves it
	/// unchanged, like lastTickedAction.
	/// </summary>
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.NONE;
	/// <summary>
	/// Starts false as the bool default, and Reset sets it back to false.
	/// </summary>
	bool m_Init;
	/// <summary>
	/// Delegate slots for the agent method named StartAnimation, id 0 in every Set*Forward switch
	/// here. Each group of eight below keeps this type order: TickForward, TickForwardShort,
	/// TickForward, TickForwardShort, TickForwardProperty, ResetForward, ResetForwardShort,
	/// ResetForwardProperty. All slots stay null unless the constructor binds them or a Set*Forward
	/// call assigns them.
	/// </summary>
	TickForward AIFStartAnimation;
	TickForwardShort AIFSStartAnimation;
	TickForward ATFStartAnimation;
	TickForwardShort ATFSStartAnimation;
	TickForwardProperty ATFPStartAnimation;
	ResetForward ARFStartAnimation;
	ResetForwardShort ARFSStartAnimation;
	ResetForwardProperty ARFPStartAnimation;
	/// <summary>
	/// Slots for SeekPlayer, id 1 in the Set*Forward switches.
	/// </summary>
	TickForward AIFSeekPlayer;
	TickForwardShort AIFSSeekPlayer;
	TickForward ATFSeekPlayer;
	TickForwardShort ATFSSeekPlayer;
	TickForwardProperty ATFPSeekPlayer;
	ResetForward ARFSeekPlayer;
	ResetForwardShort ARFSSeekPlayer;
	ResetForwardProperty ARFPSeekPlayer;
	/// <summary>
	/// Slots for Stop, id 2. Reflection matches names with case, so this group is separate from the
	/// lowercase stop group at id 10.
	/// </summary>
	TickForward AIFStop;
	TickForwardShort AIFSStop;
	TickForward ATFStop;
	TickForwardShort ATFSStop;
	TickForwardProperty ATFPStop;
	ResetForward ARFStop;
	ResetForwardShort ARFSStop;
	ResetForwardProperty ARFPStop;
	/// <summary>
	/// Slots for DieEffect, id 3.
	/// </summary>
	TickForward AIFDieEffect;
	TickForwardShort AIFSDieEffect;
	TickForward ATFDieEffect;
	TickForwardShort ATFSDieEffect;
	TickForwardProperty ATFPDieEffect;
	ResetForward ARFDieEffect;
	ResetForwardShort ARFSDieEffect;
	ResetForwardProperty ARFPDieEffect;
	/// <summary>
	/// Slots for Wait, id 4.
	/// </summary>
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	/// <summary>
	/// Slots for TeleportToPlayer, id 5.
	/// </summary>
	TickForward AIFTeleportToPlayer;
	TickForwardShort AIFSTeleportToPlayer;
	TickForward ATFTeleportToPlayer;
	TickForwardShort ATFSTeleportToPlayer;
	TickForwardProperty ATFPTeleportToPlayer;
	ResetForward ARFTeleportToPlayer;
	ResetForwardShort ARFSTeleportToPlayer;
	ResetForwardProperty ARFPTeleportToPlayer;
	/// <summary>
	/// Slots for NotifyDeath, id 6.
	/// </summary>
	TickForward AIFNotifyDeath;
	TickForwardShort AIFSNotifyDeath;
	TickForward ATFNotifyDeath;
	TickForwardShort ATFSNotifyDeath;
	TickForwardProperty ATFPNotifyDeath;
	ResetForward ARFNotifyDeath;
	ResetForwardShort ARFSNotifyDeath;
	ResetForwardProperty ARFPNotifyDeath;
	/// <summary>
	/// Slots for PetLoseExperience, id 7.
	/// </summary>
	TickForward AIFPetLoseExperience;
	TickForwardShort AIFSPetLoseExperience;
	TickForward ATFPetLoseExperience;
	TickForwardShort ATFSPetLoseExperience;
	TickForwardProperty ATFPPetLoseExperience;
	ResetForward ARFPetLoseExperience;
	ResetForwardShort ARFSPetLoseExperience;
	ResetForwardProperty ARFPPetLoseExperience;
	/// <summary>
	/// Slots for Destroy, id 8.
	/// </summary>
	TickForward AIFDestroy;
	TickForwardShort AIFSDestroy;
	TickForward ATFDestroy;
	TickForwardShort ATFSDestroy;
	TickForwardProperty ATFPDestroy;
	ResetForward ARFDestroy;
	ResetForwardShort ARFSDestroy;
	ResetForwardProperty ARFPDestroy;
	/// <summary>
	/// Slots for WalkRandomDir, id 9.
	/// </summary>
	TickForward AIFWalkRandomDir;
	TickForwardShort AIFSWalkRandomDir;
	TickForward ATFWalkRandomDir;
	TickForwardShort ATFSWalkRandomDir;
	TickForwardProperty ATFPWalkRandomDir;
	ResetForward ARFWalkRandomDir;
	ResetForwardShort ARFSWalkRandomDir;
	ResetForwardProperty ARFPWalkRandomDir;
	/// <summary>
	/// Slots for the lowercase name stop, id 10. They bind only to an agent method spelled exactly
	/// stop, never to Stop.
	/// </summary>
	TickForward AIFstop;
	TickForwardShort AIFSstop;
	TickForward ATFstop;
	TickForwardShort ATFSstop;
	TickForwardProperty ATFPstop;
	ResetForward ARFstop;
	ResetForwardShort ARFSstop;
	ResetForwardProperty ARFPstop;
	/// <summary>
	/// Slots for SeekTarget, id 11.
	/// </summary>
	TickForward AIFSeekTarget;
	TickForwardShort AIFSSeekTarget;
	TickForward ATFSeekTarget;
	TickForwardShort ATFSSeekTarget;
	TickForwardProperty ATFPSeekTarget;
	ResetForward ARFSeekTarget;
	ResetForwardShort ARFSSeekTarget;
	ResetForwardProperty ARFPSeekTarget;
	/// <summary>
	/// Slots for EvadeTarget, id 12.
	/// </summary>
	TickForward AIFEvadeTarget;
	TickForwardShort AIFSEvadeTarget;
	TickForward ATFEvadeTarget;
	TickForwardShort ATFSEvadeTarget;
	TickForwardProperty ATFPEvadeTarget;
	ResetForward ARFEvadeTarget;
	ResetForwardShort ARFSEvadeTarget;
	ResetForwardProperty ARFPEvadeTarget;
	/// <summary>
	/// Slots for Attack, id 13.
	/// </summary>
	TickForward AIFAttack;
	TickForwardShort AIFSAttack;
	TickForward ATFAttack;
	TickForwardShort ATFSAttack;
	TickForwardProperty ATFPAttack;
	ResetForward ARFAttack;
	ResetForwardShort ARFSAttack;
	ResetForwardProperty ARFPAttack;
	/// <summary>
	/// Slots for PetExperience, id 14.
	/// </summary>
	TickForward AIFPetExperience;
	TickForwardShort AIFSPetExperience;
	TickForward ATFPetExperience;
	TickForwardShort ATFSPetExperience;
	TickForwardProperty ATFPPetExperience;
	ResetForward ARFPetExperience;
	ResetForwardShort ARFSPetExperience;
	ResetForwardProperty ARFPPetExperience;
	/// <summary>
	/// Slots for FacePlayer, id 15, the last A-prefixed group. Ids from 16 on select D-prefixed
	/// fields.
	/// </summary>
	TickForward AIFFacePlayer;
	TickForwardShort AIFSFacePlayer;
	TickForward ATFFacePlayer;
	TickForwardShort ATFSFacePlayer;
	TickForwardProperty ATFPFacePlayer;
	ResetForward ARFFacePlayer;
	ResetForwardShort ARFSFacePlayer;
	ResetForwardProperty ARFPFacePlayer;
	/// <summary>
	/// Slots for Duration, id 16 and the first D-prefixed group. The layout of eight types matches
	/// the A groups, with the same I, IS, T, TS, TP, R, RS and RP order.
	/// </summary>
	TickForward DIFDuration;
	TickForwardShort DIFSDuration;
	TickForward DTFDuration;
	TickForwardShort DTFSDuration;
	TickForwardProperty DTFPDuration;
	ResetForward DRFDuration;
	ResetForwardShort DRFSDuration;
	ResetForwardProperty DRFPDuration;
	/// <summary>
	/// Slots for IfRandom, id 17.
	/// </summary>
	TickForward DIFIfRandom;
	TickForwardShort DIFSIfRandom;
	TickForward DTFIfRandom;
	TickForwardShort DTFSIfRandom;
	TickForwardProperty DTFPIfRandom;
	ResetForward DRFIfRandom;
	ResetForwardShort DRFSIfRandom;
	ResetForwardProperty DRFPIfRandom;
	/// <summary>
	/// Slots for WhileAlive, id 18.
	/// </summary>
	TickForward DIFWhileAlive;
	TickForwardShort DIFSWhileAlive;
	TickForward DTFWhileAlive;
	TickForwardShort DTFSWhileAlive;
	TickForwardProperty DTFPWhileAlive;
	ResetForward DRFWhileAlive;
	ResetForwardShort DRFSWhileAlive;
	ResetForwardProperty DRFPWhileAlive;
	/// <summary>
	/// Slots for WhilePlayerInRange, id 19.
	/// </summary>
	TickForward DIFWhilePlayerInRange;
	TickForwardShort DIFSWhilePlayerInRange;
	TickForward DTFWhilePlayerInRange;
	TickForwardShort DTFSWhilePlayerInRange;
	TickForwardProperty DTFPWhilePlayerInRange;
	ResetForward DRFWhilePlayerInRange;
	ResetForwardShort DRFSWhilePlayerInRange;
	ResetForwardProperty DRFPWhilePlayerInRange;
	/// <summary>
	/// Slots for WhilePlayerNotInRange, id 20.
	/// </summary>
	TickForward DIFWhilePlayerNotInRange;
	TickForwardShort DIFSWhilePlayerNotInRange;
	TickForward DTFWhilePlayerNotInRange;
	TickForwardShort DTFSWhilePlayerNotInRange;
	TickForwardProperty DTFPWhilePlayerNotInRange;
	ResetForward DRFWhilePlayerNotInRange;
	ResetForwardShort DRFSWhilePlayerNotInRange;
	ResetForwardProperty DRFPWhilePlayerNotInRange;
	/// <summary>
	/// Slots for WhileTargetInRange, id 21.
	/// </summary>
	TickForward DIFWhileTargetInRange;
	TickForwardShort DIFSWhileTargetInRange;
	TickForward DTFWhileTargetInRange;
	TickForwardShort DTFSWhileTargetInRange;
	TickForwardProperty DTFPWhileTargetInRange;
	ResetForward DRFWhileTargetInRange;
	ResetForwardShort DRFSWhileTargetInRange;
	ResetForwardProperty DRFPWhileTargetInRange;
	/// <summary>
	/// Slots for WhileTargetNotInRange, id 22.
	/// </summary>
	TickForward DIFWhileTargetNotInRange;
	TickForwardShort DIFSWhileTargetNotInRange;
	TickForward DTFWhileTargetNotInRange;
	TickForwardShort DTFSWhileTargetNotInRange;
	TickForwardProperty DTFPWhileTargetNotInRange;
	ResetForward DRFWhileTargetNotInRange;
	ResetForwardShort DRFSWhileTargetNotInRange;
	ResetForwardProperty DRFPWhileTargetNotInRange;
	/// <summary>
	/// Slots for WhileNotHealth, id 23.
	/// </summary>
	TickForward DIFWhileNotHealth;
	TickForwardShort DIFSWhileNotHealth;
	TickForward DTFWhileNotHealth;
	TickForwardShort DTFSWhileNotHealth;
	TickForwardProperty DTFPWhileNotHealth;
	ResetForward DRFWhileNotHealth;
	ResetForwardShort DRFSWhileNotHealth;
	ResetForwardProperty DRFPWhileNotHealth;
	/// <summary>
	/// Slots for WhileHealth, id 24.
	/// </summary>
	TickForward DIFWhileHealth;
	TickForwardShort DIFSWhileHealth;
	TickForward DTFWhileHealth;
	TickForwardShort DTFSWhileHealth;
	TickForwardProperty DTFPWhileHealth;
	ResetForward DRFWhileHealth;
	ResetForwardShort DRFSWhileHealth;
	ResetForwardProperty DRFPWhileHealth;
	/// <summary>
	/// Slots for WhileNotCreative, id 25, the highest id the Set*Forward switches accept. Id 26 and
	/// above throw there.
	/// </summary>
	TickForward DIFWhileNotCreative;
	TickForwardShort DIFSWhileNotCreative;
	TickForward DTFWhileNotCreative;
	TickForwardShort DTFSWhileNotCreative;
	TickForwardProperty DTFPWhileNotCreative;
	ResetForward DRFWhileNotCreative;
	ResetForwardShort DRFSWhileNotCreative;
	ResetForwardProperty DRFPWhileNotCreative;
	/// <summary>
	/// Per-node state follows, numbered 0 to 29 like the ResetAgent cases. Each node number has
	/// exactly one of an int idx, a bool init or a Tree ref, plus a bool rst. Reset sets every idx
	/// to 0 and every init and rst to true.
	/// </summary>
	int idx0;
	bool rst0;
	/// <summary>
	/// The constructors never assign init or rst fields, so they hold false until the first Reset.
	/// </summary>
	bool init1;
	bool rst1;
	int idx2;
	bool rst2;
	bool init3;
	bool rst3;
	int idx4;
	bool rst4;
	bool init5;
	bool rst5;
	bool init6;
	bool rst6;
	bool init7;
	bool rst7;
	int idx8;
	bool rst8;
	bool init9;
	bool rst9;
	/// <summary>
	/// Nodes 10 to 15 are inner C1T1 trees. The constructor creates them, and Reset casts each one
	/// back to C1T1 to reset it.
	/// </summary>
	Tree ref10;
	bool rst10;
	Tree ref11;
	bool rst11;
	Tree ref12;
	bool rst12;
	Tree ref13;
	bool rst13;
	Tree ref14;
	bool rst14;
	Tree ref15;
	bool rst15;
	/// <summary>
	/// Nodes 16 to 24 hold only idx, init and rst values. Numbering carries on past the inner
	/// trees, so node numbers do not line up with Set*Forward ids, where 16 means Duration.
	/// </summary>
	int idx16;
	bool rst16;
	bool init17;
	bool rst17;
	bool init18;
	bool rst18;
	int idx19;
	bool rst19;
	bool init20;
	bool rst20;
	bool init21;
	bool rst21;
	bool init22;
	bool rst22;
	bool init23;
	bool rst23;
	int idx24;
	bool rst24;
	/// <summary>
	/// Node 25 is the seventh inner tree, built in the constructor like the six above.
	/// </summary>
	Tree ref25;
	bool rst25;
	int idx26;
	bool rst26;
	bool init27;
	bool rst27;
	bool init28;
	bool rst28;
	/// <summary>
	/// Node 29 is the eighth and last inner tree, and rst29 is the final field Reset assigns.
	/// </summary>
	Tree ref29;
	bool rst29;
	/// <summary>
	/// Binds delegates only when reflectAgent is true, but builds the eight inner trees in both
	/// cases. With reflectAgent false, every delegate field here and in the inner trees stays null
	/// until a Set*Forward call fills it.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T0(IAgent agent, bool reflectAgent)
	{
		// Everything inside this block runs only when reflection is requested. The inner-tree
		// creation after it does not depend on the flag.
		if (reflectAgent)
		{
			// This CreateDelegate overload takes ignoreCase false and throwOnBindFailure false. If
			// the agent has no instance method named StartAnimation that fits TickForward, it
			// returns null instead of throwing. The as cast then keeps null, so a missing or
			// mismatched method leaves the slot empty rather than failing construction.
			AIFStartAnimation = Delegate.CreateDelegate(typeof(TickForward), agent, "StartAnimation", false, false) as TickForward;
			AIFSStartAnimation = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "StartAnimation", false, false) as TickForwardShort;
			// Uses the same delegate type and name as the AIF line two lines up. The two fields
			// end up bound to the same agent method, or both null.
			ATFStartAnimation = Delegate.CreateDelegate(typeof(TickForward), agent, "StartAnimation", false, false) as TickForward;
			ATFSStartAnimation = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "StartAnimation", false, false) as TickForwardShort;
			// Binds only if the agent's StartAnimation fits the TickForwardProperty signature.
			// Within one name, each slot succeeds or fails on its own.
			ATFPStartAnimation = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "StartAnimation", false, false) as TickForwardProperty;
			// The three reset slots for a name are reflected from the same method name as the tick
			// slots. Any of them binds only when the signatures match.
			ARFStartAnimation = Delegate.CreateDelegate(typeof(ResetForward), agent, "StartAnimation", false, false) as ResetForward;
			ARFSStartAnimation = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "StartAnimation", false, false) as ResetForwardShort;
			ARFPStartAnimation = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "StartAnimation", false, false) as ResetForwardProperty;
			AIFSeekPlayer = Delegate.CreateDelegate(typeof(TickForward), agent, "SeekPlayer", false, false) as TickForward;
			AIFSSeekPlayer = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "SeekPlayer", false, false) as TickForwardShort;
			ATFSeekPlayer = Delegate.CreateDelegate(typeof(TickForward), agent, "SeekPlayer", false, false) as TickForward;
			ATFSSeekPlayer = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "SeekPlayer", false, false) as TickForwardShort;
			ATFPSeekPlayer = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "SeekPlayer", false, false) as TickForwardProperty;
			ARFSeekPlayer = Delegate.CreateDelegate(typeof(ResetForward), agent, "SeekPlayer", false, false) as ResetForward;
			ARFSSeekPlayer = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "SeekPlayer", false, false) as ResetForwardShort;
			ARFPSeekPlayer = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "SeekPlayer", false, false) as ResetForwardProperty;
			// Case-sensitive lookup: this group needs a method named Stop, while the group at the
			// lowercase stop line further down needs stop. An agent with only one spelling fills
			// one group and leaves the other null.
			AIFStop = Delegate.CreateDelegate(typeof(TickForward), agent, "Stop", false, false) as TickForward;
			AIFSStop = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Stop", false, false) as TickForwardShort;
			ATFStop = Delegate.CreateDelegate(typeof(TickForward), agent, "Stop", false, false) as TickForward;
			ATFSStop = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Stop", false, false) as TickForwardShort;
			ATFPStop = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "Stop", false, false) as TickForwardProperty;
			ARFStop = Delegate.CreateDelegate(typeof(ResetForward), agent, "Stop", false, false) as ResetForward;
			ARFSStop = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "Stop", false, false) as ResetForwardShort;
			ARFPStop = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "Stop", false, false) as ResetForwardProperty;
			AIFDieEffect = Delegate.CreateDelegate(typeof(TickForward), agent, "DieEffect", false, false) as TickForward;
			AIFSDieEffect = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "DieEffect", false, false) as TickForwardShort;
			ATFDieEffect = Delegate.CreateDelegate(typeof(TickForward), agent, "DieEffect", false, false) as TickForward;
			ATFSDieEffect = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "DieEffect", false, false) as TickForwardShort;
			ATFPDieEffect = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "DieEffect", false, false) as TickForwardProperty;
			ARFDieEffect = Delegate.CreateDelegate(typeof(ResetForward), agent, "DieEffect", false, false) as ResetForward;
			ARFSDieEffect = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "DieEffect", false, false) as ResetForwardShort;
			ARFPDieEffect = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "DieEffect", false, false) as ResetForwardProperty;
			AIFWait = Delegate.CreateDelegate(typeof(TickForward), agent, "Wait", false, false) as TickForward;
			AIFSWait = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Wait", false, false) as TickForwardShort;
			ATFWait = Delegate.CreateDelegate(typeof(TickForward), agent, "Wait", false, false) as TickForward;
			ATFSWait = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Wait", false, false) as TickForwardShort;
			ATFPWait = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "Wait", false, false) as TickForwardProperty;
			ARFWait = Delegate.CreateDelegate(typeof(ResetForward), agent, "Wait", false, false) as ResetForward;
			ARFSWait = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "Wait", false, false) as ResetForwardShort;
			ARFPWait = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "Wait", false, false) as ResetForwardProperty;
			AIFTeleportToPlayer = Delegate.CreateDelegate(typeof(TickForward), agent, "TeleportToPlayer", false, false) as TickForward;
			AIFSTeleportToPlayer = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "TeleportToPlayer", false, false) as TickForwardShort;
			ATFTeleportToPlayer = Delegate.CreateDelegate(typeof(TickForward), agent, "TeleportToPlayer", false, false) as TickForward;
			ATFSTeleportToPlayer = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "TeleportToPlayer", false, false) as TickForwardShort;
			ATFPTeleportToPlayer = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "TeleportToPlayer", false, false) as TickForwardProperty;
			ARFTeleportToPlayer = Delegate.CreateDelegate(typeof(ResetForward), agent, "TeleportToPlayer", false, false) as ResetForward;
			ARFSTeleportToPlayer = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "TeleportToPlayer", false, false) as ResetForwardShort;
			ARFPTeleportToPlayer = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "TeleportToPlayer", false, false) as ResetForwardProperty;
			AIFNotifyDeath = Delegate.CreateDelegate(typeof(TickForward), agent, "NotifyDeath", false, false) as TickForward;
			AIFSNotifyDeath = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "NotifyDeath", false, false) as TickForwardShort;
			ATFNotifyDeath = Delegate.CreateDelegate(typeof(TickForward), agent, "NotifyDeath", false, false) as TickForward;
			ATFSNotifyDeath = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "NotifyDeath", false, false) as TickForwardShort;
			ATFPNotifyDeath = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "NotifyDeath", false, false) as TickForwardProperty;
			ARFNotifyDeath = Delegate.CreateDelegate(typeof(ResetForward), agent, "NotifyDeath", false, false) as ResetForward;
			ARFSNotifyDeath = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "NotifyDeath", false, false) as ResetForwardShort;
			ARFPNotifyDeath = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "NotifyDeath", false, false) as ResetForwardProperty;
			AIFPetLoseExperience = Delegate.CreateDelegate(typeof(TickForward), agent, "PetLoseExperience", false, false) as TickForward;
			AIFSPetLoseExperience = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "PetLoseExperience", false, false) as TickForwardShort;
			ATFPetLoseExperience = Delegate.CreateDelegate(typeof(TickForward), agent, "PetLoseExperience", false, false) as TickForward;
			ATFSPetLoseExperience = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "PetLoseExperience", false, false) as TickForwardShort;
			ATFPPetLoseExperience = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "PetLoseExperience", false, false) as TickForwardProperty;
			ARFPetLoseExperience = Delegate.CreateDelegate(typeof(ResetForward), agent, "PetLoseExperience", false, false) as ResetForward;
			ARFSPetLoseExperience = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "PetLoseExperience", false, false) as ResetForwardShort;
			ARFPPetLoseExperience = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "PetLoseExperience", false, false) as ResetForwardProperty;
			// Destroy is reflected here and again inside every inner tree, so each of those trees
			// holds its own Destroy delegates for the same agent.
			AIFDestroy = Delegate.CreateDelegate(typeof(TickForward), agent, "Destroy", false, false) as TickForward;
			AIFSDestroy = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Destroy", false, false) as TickForwardShort;
			ATFDestroy = Delegate.CreateDelegate(typeof(TickForward), agent, "Destroy", false, false) as TickForward;
			ATFSDestroy = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Destroy", false, false) as TickForwardShort;
			ATFPDestroy = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "Destroy", false, false) as TickForwardProperty;
			ARFDestroy = Delegate.CreateDelegate(typeof(ResetForward), agent, "Destroy", false, false) as ResetForward;
			ARFSDestroy = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "Destroy", false, false) as ResetForwardShort;
			ARFPDestroy = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "Destroy", false, false) as ResetForwardProperty;
			AIFWalkRandomDir = Delegate.CreateDelegate(typeof(TickForward), agent, "WalkRandomDir", false, false) as TickForward;
			AIFSWalkRandomDir = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WalkRandomDir", false, false) as TickForwardShort;
			ATFWalkRandomDir = Delegate.CreateDelegate(typeof(TickForward), agent, "WalkRandomDir", false, false) as TickForward;
			ATFSWalkRandomDir = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WalkRandomDir", false, false) as TickForwardShort;
			ATFPWalkRandomDir = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WalkRandomDir", false, false) as TickForwardProperty;
			ARFWalkRandomDir = Delegate.CreateDelegate(typeof(ResetForward), agent, "WalkRandomDir", false, false) as ResetForward;
			ARFSWalkRandomDir = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WalkRandomDir", false, false) as ResetForwardShort;
			ARFPWalkRandomDir = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WalkRandomDir", false, false) as ResetForwardProperty;
			// Same pattern as Stop, but matched against the exact lowercase name. This group is
			// what SetTickForward id 10 overwrites.
			AIFstop = Delegate.CreateDelegate(typeof(TickForward), agent, "stop", false, false) as TickForward;
			AIFSstop = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "stop", false, false) as TickForwardShort;
			ATFstop = Delegate.CreateDelegate(typeof(TickForward), agent, "stop", false, false) as TickForward;
			ATFSstop = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "stop", false, false) as TickForwardShort;
			ATFPstop = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "stop", false, false) as TickForwardProperty;
			ARFstop = Delegate.CreateDelegate(typeof(ResetForward), agent, "stop", false, false) as ResetForward;
			ARFSstop = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "stop", false, false) as ResetForwardShort;
			ARFPstop = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "stop", false, false) as ResetForwardProperty;
			AIFSeekTarget = Delegate.CreateDelegate(typeof(TickForward), agent, "SeekTarget", false, false) as TickForward;
			AIFSSeekTarget = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "SeekTarget", false, false) as TickForwardShort;
			ATFSeekTarget = Delegate.CreateDelegate(typeof(TickForward), agent, "SeekTarget", false, false) as TickForward;
			ATFSSeekTarget = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "SeekTarget", false, false) as TickForwardShort;
			ATFPSeekTarget = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "SeekTarget", false, false) as TickForwardProperty;
			ARFSeekTarget = Delegate.CreateDelegate(typeof(ResetForward), agent, "SeekTarget", false, false) as ResetForward;
			ARFSSeekTarget = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "SeekTarget", false, false) as ResetForwardShort;
			ARFPSeekTarget = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "SeekTarget", false, false) as ResetForwardProperty;
			AIFEvadeTarget = Delegate.CreateDelegate(typeof(TickForward), agent, "EvadeTarget", false, false) as TickForward;
			AIFSEvadeTarget = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "EvadeTarget", false, false) as TickForwardShort;
			ATFEvadeTarget = Delegate.CreateDelegate(typeof(TickForward), agent, "EvadeTarget", false, false) as TickForward;
			ATFSEvadeTarget = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "EvadeTarget", false, false) as TickForwardShort;
			ATFPEvadeTarget = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "EvadeTarget", false, false) as TickForwardProperty;
			ARFEvadeTarget = Delegate.CreateDelegate(typeof(ResetForward), agent, "EvadeTarget", false, false) as ResetForward;
			ARFSEvadeTarget = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "EvadeTarget", false, false) as ResetForwardShort;
			ARFPEvadeTarget = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "EvadeTarget", false, false) as ResetForwardProperty;
			AIFAttack = Delegate.CreateDelegate(typeof(TickForward), agent, "Attack", false, false) as TickForward;
			AIFSAttack = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Attack", false, false) as TickForwardShort;
			ATFAttack = Delegate.CreateDelegate(typeof(TickForward), agent, "Attack", false, false) as TickForward;
			ATFSAttack = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Attack", false, false) as TickForwardShort;
			ATFPAttack = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "Attack", false, false) as TickForwardProperty;
			ARFAttack = Delegate.CreateDelegate(typeof(ResetForward), agent, "Attack", false, false) as ResetForward;
			ARFSAttack = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "Attack", false, false) as ResetForwardShort;
			ARFPAttack = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "Attack", false, false) as ResetForwardProperty;
			AIFPetExperience = Delegate.CreateDelegate(typeof(TickForward), agent, "PetExperience", false, false) as TickForward;
			AIFSPetExperience = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "PetExperience", false, false) as TickForwardShort;
			ATFPetExperience = Delegate.CreateDelegate(typeof(TickForward), agent, "PetExperience", false, false) as TickForward;
			ATFSPetExperience = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "PetExperience", false, false) as TickForwardShort;
			ATFPPetExperience = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "PetExperience", false, false) as TickForwardProperty;
			ARFPetExperience = Delegate.CreateDelegate(typeof(ResetForward), agent, "PetExperience", false, false) as ResetForward;
			ARFSPetExperience = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "PetExperience", false, false) as ResetForwardShort;
			ARFPPetExperience = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "PetExperience", false, false) as ResetForwardProperty;
			AIFFacePlayer = Delegate.CreateDelegate(typeof(TickForward), agent, "FacePlayer", false, false) as TickForward;
			AIFSFacePlayer = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "FacePlayer", false, false) as TickForwardShort;
			ATFFacePlayer = Delegate.CreateDelegate(typeof(TickForward), agent, "FacePlayer", false, false) as TickForward;
			ATFSFacePlayer = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "FacePlayer", false, false) as TickForwardShort;
			ATFPFacePlayer = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "FacePlayer", false, false) as TickForwardProperty;
			ARFFacePlayer = Delegate.CreateDelegate(typeof(ResetForward), agent, "FacePlayer", false, false) as ResetForward;
			ARFSFacePlayer = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "FacePlayer", false, false) as ResetForwardShort;
			ARFPFacePlayer = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "FacePlayer", false, false) as ResetForwardProperty;
			// Decorator-side names start here. Binding works exactly as for the names above: null
			// on any name or signature mismatch.
			DIFDuration = Delegate.CreateDelegate(typeof(TickForward), agent, "Duration", false, false) as TickForward;
			DIFSDuration = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Duration", false, false) as TickForwardShort;
			DTFDuration = Delegate.CreateDelegate(typeof(TickForward), agent, "Duration", false, false) as TickForward;
			DTFSDuration = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Duration", false, false) as TickForwardShort;
			DTFPDuration = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "Duration", false, false) as TickForwardProperty;
			DRFDuration = Delegate.CreateDelegate(typeof(ResetForward), agent, "Duration", false, false) as ResetForward;
			DRFSDuration = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "Duration", false, false) as ResetForwardShort;
			DRFPDuration = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "Duration", false, false) as ResetForwardProperty;
			DIFIfRandom = Delegate.CreateDelegate(typeof(TickForward), agent, "IfRandom", false, false) as TickForward;
			DIFSIfRandom = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "IfRandom", false, false) as TickForwardShort;
			DTFIfRandom = Delegate.CreateDelegate(typeof(TickForward), agent, "IfRandom", false, false) as TickForward;
			DTFSIfRandom = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "IfRandom", false, false) as TickForwardShort;
			DTFPIfRandom = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "IfRandom", false, false) as TickForwardProperty;
			DRFIfRandom = Delegate.CreateDelegate(typeof(ResetForward), agent, "IfRandom", false, false) as ResetForward;
			DRFSIfRandom = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "IfRandom", false, false) as ResetForwardShort;
			DRFPIfRandom = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "IfRandom", false, false) as ResetForwardProperty;
			DIFWhileAlive = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileAlive", false, false) as TickForward;
			DIFSWhileAlive = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileAlive", false, false) as TickForwardShort;
			DTFWhileAlive = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileAlive", false, false) as TickForward;
			DTFSWhileAlive = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileAlive", false, false) as TickForwardShort;
			DTFPWhileAlive = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WhileAlive", false, false) as TickForwardProperty;
			DRFWhileAlive = Delegate.CreateDelegate(typeof(ResetForward), agent, "WhileAlive", false, false) as ResetForward;
			DRFSWhileAlive = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WhileAlive", false, false) as ResetForwardShort;
			DRFPWhileAlive = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WhileAlive", false, false) as ResetForwardProperty;
			DIFWhilePlayerInRange = Delegate.CreateDelegate(typeof(TickForward), agent, "WhilePlayerInRange", false, false) as TickForward;
			DIFSWhilePlayerInRange = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhilePlayerInRange", false, false) as TickForwardShort;
			DTFWhilePlayerInRange = Delegate.CreateDelegate(typeof(TickForward), agent, "WhilePlayerInRange", false, false) as TickForward;
			DTFSWhilePlayerInRange = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhilePlayerInRange", false, false) as TickForwardShort;
			DTFPWhilePlayerInRange = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WhilePlayerInRange", false, false) as TickForwardProperty;
			DRFWhilePlayerInRange = Delegate.CreateDelegate(typeof(ResetForward), agent, "WhilePlayerInRange", false, false) as ResetForward;
			DRFSWhilePlayerInRange = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WhilePlayerInRange", false, false) as ResetForwardShort;
			DRFPWhilePlayerInRange = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WhilePlayerInRange", false, false) as ResetForwardProperty;
			DIFWhilePlayerNotInRange = Delegate.CreateDelegate(typeof(TickForward), agent, "WhilePlayerNotInRange", false, false) as TickForward;
			DIFSWhilePlayerNotInRange = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhilePlayerNotInRange", false, false) as TickForwardShort;
			DTFWhilePlayerNotInRange = Delegate.CreateDelegate(typeof(TickForward), agent, "WhilePlayerNotInRange", false, false) as TickForward;
			DTFSWhilePlayerNotInRange = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhilePlayerNotInRange", false, false) as TickForwardShort;
			DTFPWhilePlayerNotInRange = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WhilePlayerNotInRange", false, false) as TickForwardProperty;
			DRFWhilePlayerNotInRange = Delegate.CreateDelegate(typeof(ResetForward), agent, "WhilePlayerNotInRange", false, false) as ResetForward;
			DRFSWhilePlayerNotInRange = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WhilePlayerNotInRange", false, false) as ResetForwardShort;
			DRFPWhilePlayerNotInRange = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WhilePlayerNotInRange", false, false) as ResetForwardProperty;
			DIFWhileTargetInRange = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileTargetInRange", false, false) as TickForward;
			DIFSWhileTargetInRange = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileTargetInRange", false, false) as TickForwardShort;
			DTFWhileTargetInRange = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileTargetInRange", false, false) as TickForward;
			DTFSWhileTargetInRange = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileTargetInRange", false, false) as TickForwardShort;
			DTFPWhileTargetInRange = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WhileTargetInRange", false, false) as TickForwardProperty;
			DRFWhileTargetInRange = Delegate.CreateDelegate(typeof(ResetForward), agent, "WhileTargetInRange", false, false) as ResetForward;
			DRFSWhileTargetInRange = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WhileTargetInRange", false, false) as ResetForwardShort;
			DRFPWhileTargetInRange = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WhileTargetInRange", false, false) as ResetForwardProperty;
			DIFWhileTargetNotInRange = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileTargetNotInRange", false, false) as TickForward;
			DIFSWhileTargetNotInRange = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileTargetNotInRange", false, false) as TickForwardShort;
			DTFWhileTargetNotInRange = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileTargetNotInRange", false, false) as TickForward;
			DTFSWhileTargetNotInRange = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileTargetNotInRange", false, false) as TickForwardShort;
			DTFPWhileTargetNotInRange = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WhileTargetNotInRange", false, false) as TickForwardProperty;
			DRFWhileTargetNotInRange = Delegate.CreateDelegate(typeof(ResetForward), agent, "WhileTargetNotInRange", false, false) as ResetForward;
			DRFSWhileTargetNotInRange = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WhileTargetNotInRange", false, false) as ResetForwardShort;
			DRFPWhileTargetNotInRange = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WhileTargetNotInRange", false, false) as ResetForwardProperty;
			DIFWhileNotHealth = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileNotHealth", false, false) as TickForward;
			DIFSWhileNotHealth = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileNotHealth", false, false) as TickForwardShort;
			DTFWhileNotHealth = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileNotHealth", false, false) as TickForward;
			DTFSWhileNotHealth = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileNotHealth", false, false) as TickForwardShort;
			DTFPWhileNotHealth = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WhileNotHealth", false, false) as TickForwardProperty;
			DRFWhileNotHealth = Delegate.CreateDelegate(typeof(ResetForward), agent, "WhileNotHealth", false, false) as ResetForward;
			DRFSWhileNotHealth = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WhileNotHealth", false, false) as ResetForwardShort;
			DRFPWhileNotHealth = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WhileNotHealth", false, false) as ResetForwardProperty;
			DIFWhileHealth = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileHealth", false, false) as TickForward;
			DIFSWhileHealth = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileHealth", false, false) as TickForwardShort;
			DTFWhileHealth = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileHealth", false, false) as TickForward;
			DTFSWhileHealth = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileHealth", false, false) as TickForwardShort;
			DTFPWhileHealth = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WhileHealth", false, false) as TickForwardProperty;
			DRFWhileHealth = Delegate.CreateDelegate(typeof(ResetForward), agent, "WhileHealth", false, false) as ResetForward;
			DRFSWhileHealth = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WhileHealth", false, false) as ResetForwardShort;
			DRFPWhileHealth = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WhileHealth", false, false) as ResetForwardProperty;
			// WhileNotCreative is the last name reflected by this class, matching the highest
			// Set*Forward id, 25.
			DIFWhileNotCreative = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileNotCreative", false, false) as TickForward;
			DIFSWhileNotCreative = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileNotCreative", false, false) as TickForwardShort;
			DTFWhileNotCreative = Delegate.CreateDelegate(typeof(TickForward), agent, "WhileNotCreative", false, false) as TickForward;
			DTFSWhileNotCreative = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "WhileNotCreative", false, false) as TickForwardShort;
			DTFPWhileNotCreative = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "WhileNotCreative", false, false) as TickForwardProperty;
			DRFWhileNotCreative = Delegate.CreateDelegate(typeof(ResetForward), agent, "WhileNotCreative", false, false) as ResetForward;
			DRFSWhileNotCreative = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "WhileNotCreative", false, false) as ResetForwardShort;
			DRFPWhileNotCreative = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "WhileNotCreative", false, false) as ResetForwardProperty;
		}
		// Inner trees are created after reflection and receive the same agent and flag. Each one
		// reflects its own seven names, so with reflectAgent true one outer construction makes 26
		// × 8 + 8 × 7 × 8 = 656 CreateDelegate calls.
		ref10 = new BTBehaviourLibraryPetsC1T1(agent, reflectAgent);
		ref11 = new BTBehaviourLibraryPetsC1T1(agent, reflectAgent);
		ref12 = new BTBehaviourLibraryPetsC1T1(agent, reflectAgent);
		ref13 = new BTBehaviourLibraryPetsC1T1(agent, reflectAgent);
		ref14 = new BTBehaviourLibraryPetsC1T1(agent, reflectAgent);
		ref15 = new BTBehaviourLibraryPetsC1T1(agent, reflectAgent);
		ref25 = new BTBehaviourLibraryPetsC1T1(agent, reflectAgent);
		// Last of the eight inner trees. Reset depends on all eight being non-null, since it casts
		// and calls each one with no null check.
		ref29 = new BTBehaviourLibraryPetsC1T1(agent, reflectAgent);
	}
	/// <summary>
	/// Convenience constructor that always reflects the agent's methods.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T0(IAgent agent) : this(agent, true) 
	{
		
	}
	/// <summary>
	/// Exposes the private enum as an int through the Tree API by a plain cast.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } }
	/// <summary>
	/// Returns a fixed 0 for this tree.
	/// </summary>
	public override float Frequency { get { return 0.000000f; } }
	/// <summary>
	/// Setter only. The cast stores any int, so a value such as 999 is kept even when no ActionType
	/// member has that number.
	/// </summary>
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }
	/// <summary>
	/// Same unchecked cast as LastTickedAction, into the decorator enum field.
	/// </summary>
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }
	/// <summary>
	/// Fixed name string; the inner tree reports its own C1T1 name.
	/// </summary>
	public override string Name { get { return "BehaviourLibraryPets.C1T0"; } }
	/// <summary>
	/// Fixed true for this class, while both SetInitForward overloads throw.
	/// </summary>
	public override bool TickInit { get { return true; } }
	/// <summary>
	/// Restores node state and cascades to the inner trees, passing agent, sender and data through
	/// unchanged. Delegate fields, lastTicked, activeContext and the two lastTicked enum fields are
	/// not touched, so bindings survive a reset.
	/// </summary>
	public override void Reset (IAgent agent, Tree sender, Object data)
	{
		// These four assignments return the header fields to their initializer values.
		activeComponent = 0;
		activeID = 65535;
		lastTickTime = 0;
		m_Init = false;
		// Called on whatever ScopedBlackboard returns for data. Each inner tree's Reset makes the
		// same call with the same data, so one outer Reset reaches LocalReset nine times: once
		// here and once per inner tree.
		LibraryBehaviourLibraryPets.ScopedBlackboard(data).LocalReset();
		// From here the node fields are reset in node-number order. Each idx goes to 0, and each
		// init and rst goes to true.
		idx0 = 0;
		rst0 = true;
		init1 = true;
		rst1 = true;
		idx2 = 0;
		rst2 = true;
		init3 = true;
		rst3 = true;
		idx4 = 0;
		rst4 = true;
		init5 = true;
		rst5 = true;
		init6 = true;
		rst6 = true;
		init7 = true;
		rst7 = true;
		idx8 = 0;
		rst8 = true;
		init9 = true;
		rst9 = true;
		((BTBehaviourLibraryPetsC1T1)ref10).Reset(agent, sender, data);
		// The inner tree at node 10 is reset on the line above, before rst10 is set. Its own Reset
		// clears its fields and calls LocalReset again.
		rst10 = true;
		((BTBehaviourLibraryPetsC1T1)ref11).Reset(agent, sender, data);
		rst11 = true;
		((BTBehaviourLibraryPetsC1T1)ref12).Reset(agent, sender, data);
		rst12 = true;
		((BTBehaviourLibraryPetsC1T1)ref13).Reset(agent, sender, data);
		rst13 = true;
		((BTBehaviourLibraryPetsC1T1)ref14).Reset(agent, sender, data);
		rst14 = true;
		((BTBehaviourLibraryPetsC1T1)ref15).Reset(agent, sender, data);
		rst15 = true;
		// Node 16 resumes the plain idx, init and rst pattern after the six inner-tree resets.
		idx16 = 0;
		rst16 = true;
		init17 = true;
		rst17 = true;
		init18 = true;
		rst18 = true;
		idx19 = 0;
		rst19 = true;
		init20 = true;
		rst20 = true;
		init21 = true;
		rst21 = true;
		init22 = true;
		rst22 = true;
		init23 = true;
		rst23 = true;
		idx24 = 0;
		rst24 = true;
		((BTBehaviourLibraryPetsC1T1)ref25).Reset(agent, sender, data);
		// Node 25's inner tree has just been reset, in the same order as nodes 10 to 15: child
		// first, then the rst flag.
		rst25 = true;
		idx26 = 0;
		rst26 = true;
		init27 = true;
		rst27 = true;
		init28 = true;
		rst28 = true;
		((BTBehaviourLibraryPetsC1T1)ref29).Reset(agent, sender, data);
		// Final step, after the last inner tree's Reset. No field after node 29 needs restoring.
		rst29 = true;
    }
	/// <summary>
	/// Dispatches on node number, not on Set*Forward id. Every ResetN method in this class returns
	/// at once, so no id changes any state. Id 13 and ids outside 0 to 29 match no case and fall
	/// through silently, unlike the Set*Forward methods, which throw. stringParameter and
	/// floatParameter are not passed on.
	/// </summary>
	public override void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, Object data)
	{
		switch(id)
		{
			// Node 0 maps to Reset0, which does nothing with agent, sender or data.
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
			// Node 10 is an inner tree, yet Reset10 does not reach ref10. Only the full Reset
			// method resets the inner trees.
			case 10: Reset10(agent, sender, data); break;
			case 11: Reset11(agent, sender, data); break;
			case 12: Reset12(agent, sender, data); break;
			// Case 13 is absent here, so ResetAgent with id 13 does nothing, even though node 13
			// has ref13 and rst13.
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
			case 25: Reset25(agent, sender, data); break;
			case 26: Reset26(agent, sender, data); break;
			case 27: Reset27(agent, sender, data); break;
			case 28: Reset28(agent, sender, data); break;
			case 29: Reset29(agent, sender, data); break;
		}
	}
	/// <summary>
	/// Throws for any id and any delegate, null included, so nothing can be stored through this
	/// overload.
	/// </summary>
	public override void SetInitForward (int id, TickForward init)
	{
		throw new System.Exception("Node tick type is TICK_PROPERTY and not TICK_INIT");
	}
	/// <summary>
	/// Ids 0 to 15 write the AIF field of the matching name, and ids 16 to 25 write the DIF field.
	/// The ATF fields of the same type are never written here. Passing null empties the slot. Any
	/// other id throws, for example id 26 gives "Node id=26 was not found".
	/// </summary>
	public override void SetTickForward (int id, TickForward tick)
	{
		switch(id)
		{
			// Replaces the delegate the constructor may have reflected for StartAnimation. The ATF
			// twin keeps its old value.
			case 0: AIFStartAnimation = tick; break;
			case 1: AIFSeekPlayer = tick; break;
			case 2: AIFStop = tick; break;
			case 3: AIFDieEffect = tick; break;
			case 4: AIFWait = tick; break;
			case 5: AIFTeleportToPlayer = tick; break;
			case 6: AIFNotifyDeath = tick; break;
			case 7: AIFPetLoseExperience = tick; break;
			case 8: AIFDestroy = tick; break;
			case 9: AIFWalkRandomDir = tick; break;
			// Id 10 is the lowercase stop group; the capitalised Stop is id 2.
			case 10: AIFstop = tick; break;
			case 11: AIFSeekTarget = tick; break;
			case 12: AIFEvadeTarget = tick; break;
			case 13: AIFAttack = tick; break;
			case 14: AIFPetExperience = tick; break;
			case 15: AIFFacePlayer = tick; break;
			// First decorator-side id: 16 selects Duration, though node 16 in ResetAgent is a
			// plain idx node.
			case 16: DIFDuration = tick; break;
			case 17: DIFIfRandom = tick; break;
			case 18: DIFWhileAlive = tick; break;
			case 19: DIFWhilePlayerInRange = tick; break;
			case 20: DIFWhilePlayerNotInRange = tick; break;
			case 21: DIFWhileTargetInRange = tick; break;
			case 22: DIFWhileTargetNotInRange = tick; break;
			case 23: DIFWhileNotHealth = tick; break;
			case 24: DIFWhileHealth = tick; break;
			case 25: DIFWhileNotCreative = tick; break;
			// Unknown ids are rejected with the id in the message, so a misnumbered caller fails
			// at once instead of writing the wrong slot.
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Same id map as SetTickForward, writing the ARF fields for ids 0 to 15 and the DRF fields for
	/// ids 16 to 25. Other ids throw.
	/// </summary>
	public override void SetResetForward (int id, ResetForward reset)
	{
		switch(id)
		{
			// Overwrites the ResetForward slot for StartAnimation. The short and property reset
			// slots are set through the other overloads.
			case 0: ARFStartAnimation = reset; break;
			case 1: ARFSeekPlayer = reset; break;
			case 2: ARFStop = reset; break;
			case 3: ARFDieEffect = reset; break;
			case 4: ARFWait = reset; break;
			case 5: ARFTeleportToPlayer = reset; break;
			case 6: ARFNotifyDeath = reset; break;
			case 7: ARFPetLoseExperience = reset; break;
			case 8: ARFDestroy = reset; break;
			case 9: ARFWalkRandomDir = reset; break;
			case 10: ARFstop = reset; break;
			case 11: ARFSeekTarget = reset; break;
			case 12: ARFEvadeTarget = reset; break;
			case 13: ARFAttack = reset; break;
			case 14: ARFPetExperience = reset; break;
			case 15: ARFFacePlayer = reset; break;
			case 16: DRFDuration = reset; break;
			case 17: DRFIfRandom = reset; break;
			case 18: DRFWhileAlive = reset; break;
			case 19: DRFWhilePlayerInRange = reset; break;
			case 20: DRFWhilePlayerNotInRange = reset; break;
			case 21: DRFWhileTargetInRange = reset; break;
			case 22: DRFWhileTargetNotInRange = reset; break;
			case 23: DRFWhileNotHealth = reset; break;
			case 24: DRFWhileHealth = reset; break;
			case 25: DRFWhileNotCreative = reset; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Like the TickForward overload, rejects every call regardless of id.
	/// </summary>
	public override void SetInitForward (int id, TickForwardShort init)
	{
		throw new System.Exception("Node tick type is TICK_PROPERTY and not TICK_INIT");
	}
	/// <summary>
	/// Same id map, writing the AIFS and DIFS fields. The ATFS fields are never written by any
	/// overload.
	/// </summary>
	public override void SetTickForward (int id, TickForwardShort tick)
	{
		switch(id)
		{
			case 0: AIFSStartAnimation = tick; break;
			case 1: AIFSSeekPlayer = tick; break;
			case 2: AIFSStop = tick; break;
			case 3: AIFSDieEffect = tick; break;
			case 4: AIFSWait = tick; break;
			case 5: AIFSTeleportToPlayer = tick; break;
			case 6: AIFSNotifyDeath = tick; break;
			case 7: AIFSPetLoseExperience = tick; break;
			case 8: AIFSDestroy = tick; break;
			case 9: AIFSWalkRandomDir = tick; break;
			case 10: AIFSstop = tick; break;
			case 11: AIFSSeekTarget = tick; break;
			case 12: AIFSEvadeTarget = tick; break;
			case 13: AIFSAttack = tick; break;
			case 14: AIFSPetExperience = tick; break;
			case 15: AIFSFacePlayer = tick; break;
			case 16: DIFSDuration = tick; break;
			case 17: DIFSIfRandom = tick; break;
			case 18: DIFSWhileAlive = tick; break;
			case 19: DIFSWhilePlayerInRange = tick; break;
			case 20: DIFSWhilePlayerNotInRange = tick; break;
			case 21: DIFSWhileTargetInRange = tick; break;
			case 22: DIFSWhileTargetNotInRange = tick; break;
			case 23: DIFSWhileNotHealth = tick; break;
			case 24: DIFSWhileHealth = tick; break;
			case 25: DIFSWhileNotCreative = tick; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Writes the ARFS and DRFS fields by the shared id map and throws for ids outside 0 to 25.
	/// </summary>
	public override void SetResetForward (int id, ResetForwardShort reset)
	{
		switch(id)
		{
			case 0: ARFSStartAnimation = reset; break;
			case 1: ARFSSeekPlayer = reset; break;
			case 2: ARFSStop = reset; break;
			case 3: ARFSDieEffect = reset; break;
			case 4: ARFSWait = reset; break;
			case 5: ARFSTeleportToPlayer = reset; break;
			case 6: ARFSNotifyDeath = reset; break;
			case 7: ARFSPetLoseExperience = reset; break;
			case 8: ARFSDestroy = reset; break;
			case 9: ARFSWalkRandomDir = reset; break;
			case 10: ARFSstop = reset; break;
			case 11: ARFSSeekTarget = reset; break;
			case 12: ARFSEvadeTarget = reset; break;
			case 13: ARFSAttack = reset; break;
			case 14: ARFSPetExperience = reset; break;
			case 15: ARFSFacePlayer = reset; break;
			case 16: DRFSDuration = reset; break;
			case 17: DRFSIfRandom = reset; break;
			case 18: DRFSWhileAlive = reset; break;
			case 19: DRFSWhilePlayerInRange = reset; break;
			case 20: DRFSWhilePlayerNotInRange = reset; break;
			case 21: DRFSWhileTargetInRange = reset; break;
			case 22: DRFSWhileTargetNotInRange = reset; break;
			case 23: DRFSWhileNotHealth = reset; break;
			case 24: DRFSWhileHealth = reset; break;
			case 25: DRFSWhileNotCreative = reset; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Writes the ATFP and DTFP fields, the only TickForwardProperty slots, by the shared id map.
	/// </summary>
	public override void SetTickForward (int id, TickForwardProperty tick)
	{
		switch(id)
		{
			// Id 0 again means StartAnimation, as in every Set*Forward switch of this class.
			case 0: ATFPStartAnimation = tick; break;
			case 1: ATFPSeekPlayer = tick; break;
			case 2: ATFPStop = tick; break;
			case 3: ATFPDieEffect = tick; break;
			case 4: ATFPWait = tick; break;
			case 5: ATFPTeleportToPlayer = tick; break;
			case 6: ATFPNotifyDeath = tick; break;
			case 7: ATFPPetLoseExperience = tick; break;
			case 8: ATFPDestroy = tick; break;
			case 9: ATFPWalkRandomDir = tick; break;
			case 10: ATFPstop = tick; break;
			case 11: ATFPSeekTarget = tick; break;
			case 12: ATFPEvadeTarget = tick; break;
			case 13: ATFPAttack = tick; break;
			case 14: ATFPPetExperience = tick; break;
			case 15: ATFPFacePlayer = tick; break;
			case 16: DTFPDuration = tick; break;
			case 17: DTFPIfRandom = tick; break;
			case 18: DTFPWhileAlive = tick; break;
			case 19: DTFPWhilePlayerInRange = tick; break;
			case 20: DTFPWhilePlayerNotInRange = tick; break;
			case 21: DTFPWhileTargetInRange = tick; break;
			case 22: DTFPWhileTargetNotInRange = tick; break;
			case 23: DTFPWhileNotHealth = tick; break;
			case 24: DTFPWhileHealth = tick; break;
			case 25: DTFPWhileNotCreative = tick; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Writes the ARFP and DRFP fields. Together the six accepting overloads cover the I, IS, TP,
	/// R, RS and RP slots, while T and TS slots are set only by reflection.
	/// </summary>
	public override void SetResetForward (int id, ResetForwardProperty reset)
	{
		switch(id)
		{
			case 0: ARFPStartAnimation = reset; break;
			case 1: ARFPSeekPlayer = reset; break;
			case 2: ARFPStop = reset; break;
			case 3: ARFPDieEffect = reset; break;
			case 4: ARFPWait = reset; break;
			case 5: ARFPTeleportToPlayer = reset; break;
			case 6: ARFPNotifyDeath = reset; break;
			case 7: ARFPPetLoseExperience = reset; break;
			case 8: ARFPDestroy = reset; break;
			case 9: ARFPWalkRandomDir = reset; break;
			case 10: ARFPstop = reset; break;
			case 11: ARFPSeekTarget = reset; break;
			case 12: ARFPEvadeTarget = reset; break;
			case 13: ARFPAttack = reset; break;
			case 14: ARFPPetExperience = reset; break;
			case 15: ARFPFacePlayer = reset; break;
			case 16: DRFPDuration = reset; break;
			case 17: DRFPIfRandom = reset; break;
			case 18: DRFPWhileAlive = reset; break;
			case 19: DRFPWhilePlayerInRange = reset; break;
			case 20: DRFPWhilePlayerNotInRange = reset; break;
			case 21: DRFPWhileTargetInRange = reset; break;
			case 22: DRFPWhileTargetNotInRange = reset; break;
			case 23: DRFPWhileNotHealth = reset; break;
			case 24: DRFPWhileHealth = reset; break;
			case 25: DRFPWhileNotCreative = reset; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Copies references from this instance onto target. Only the AIF, AIFS, DIF and DIFS fields
	/// are copied. The target's ATF, ATFS, ATFP and reset slots keep their own values. Inner trees
	/// are not visited, so their delegates are not copied.
	/// </summary>
	public override void ReflectForwards (System.Object target)
	{
		// A target of another type throws InvalidCastException here. A null target passes the cast
		// and then throws NullReferenceException on the first assignment below.
		BTBehaviourLibraryPetsC1T0 t = (BTBehaviourLibraryPetsC1T0)target;
		// Delegates are assigned by reference, so both trees afterwards invoke the same delegate
		// instance for StartAnimation.
		t.AIFStartAnimation = AIFStartAnimation;
		t.AIFSStartAnimation = AIFSStartAnimation;
		t.AIFSeekPlayer = AIFSeekPlayer;
		t.AIFSSeekPlayer = AIFSSeekPlayer;
		t.AIFStop = AIFStop;
		t.AIFSStop = AIFSStop;
		t.AIFDieEffect = AIFDieEffect;
		t.AIFSDieEffect = AIFSDieEffect;
		t.AIFWait = AIFWait;
		t.AIFSWait = AIFSWait;
		t.AIFTeleportToPlayer = AIFTeleportToPlayer;
		t.AIFSTeleportToPlayer = AIFSTeleportToPlayer;
		t.AIFNotifyDeath = AIFNotifyDeath;
		t.AIFSNotifyDeath = AIFSNotifyDeath;
		t.AIFPetLoseExperience = AIFPetLoseExperience;
		t.AIFSPetLoseExperience = AIFSPetLoseExperience;
		t.AIFDestroy = AIFDestroy;
		t.AIFSDestroy = AIFSDestroy;
		t.AIFWalkRandomDir = AIFWalkRandomDir;
		t.AIFSWalkRandomDir = AIFSWalkRandomDir;
		// The lowercase stop pair is copied separately from the Stop pair above, matching the
		// separate fields.
		t.AIFstop = AIFstop;
		t.AIFSstop = AIFSstop;
		t.AIFSeekTarget = AIFSeekTarget;
		t.AIFSSeekTarget = AIFSSeekTarget;
		t.AIFEvadeTarget = AIFEvadeTarget;
		t.AIFSEvadeTarget = AIFSEvadeTarget;
		t.AIFAttack = AIFAttack;
		t.AIFSAttack = AIFSAttack;
		t.AIFPetExperience = AIFPetExperience;
		t.AIFSPetExperience = AIFSPetExperience;
		t.AIFFacePlayer = AIFFacePlayer;
		t.AIFSFacePlayer = AIFSFacePlayer;
		t.DIFDuration = DIFDuration;
		t.DIFSDuration = DIFSDuration;
		t.DIFIfRandom = DIFIfRandom;
		t.DIFSIfRandom = DIFSIfRandom;
		t.DIFWhileAlive = DIFWhileAlive;
		t.DIFSWhileAlive = DIFSWhileAlive;
		t.DIFWhilePlayerInRange = DIFWhilePlayerInRange;
		t.DIFSWhilePlayerInRange = DIFSWhilePlayerInRange;
		t.DIFWhilePlayerNotInRange = DIFWhilePlayerNotInRange;
		t.DIFSWhilePlayerNotInRange = DIFSWhilePlayerNotInRange;
		t.DIFWhileTargetInRange = DIFWhileTargetInRange;
		t.DIFSWhileTargetInRange = DIFSWhileTargetInRange;
		t.DIFWhileTargetNotInRange = DIFWhileTargetNotInRange;
		t.DIFSWhileTargetNotInRange = DIFSWhileTargetNotInRange;
		t.DIFWhileNotHealth = DIFWhileNotHealth;
		t.DIFSWhileNotHealth = DIFSWhileNotHealth;
		t.DIFWhileHealth = DIFWhileHealth;
		t.DIFSWhileHealth = DIFSWhileHealth;
		// Last pair copied; after it the two trees share all fifty-two copied slots.
		t.DIFWhileNotCreative = DIFWhileNotCreative;
		t.DIFSWhileNotCreative = DIFSWhileNotCreative;
	}
	/// <summary>
	/// Returns without using any argument. Every ResetN below has this same body.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset1(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset2(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset3(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset4(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset5(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset6(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset7(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset8(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset9(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	/// <summary>
	/// Even for node 10, an inner tree, nothing is forwarded to ref10.
	/// </summary>
	private void Reset10(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset11(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	/// <summary>
	/// Reset12 is followed directly by Reset14, matching the missing case 13 in ResetAgent.
	/// </summary>
	private void Reset12(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	/// <summary>
	/// Node 14 is an inner tree, but this method leaves ref14 alone, as Reset10 does for ref10.
	/// </summary>
	private void Reset14(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset15(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset16(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset17(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset18(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset19(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset20(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset21(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset22(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset23(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset24(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	/// <summary>
	/// Node 25 is an inner tree as well, and this method leaves ref25 alone.
	/// </summary>
	private void Reset25(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset26(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset27(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset28(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	/// <summary>
	/// Last per-node reset, reached by ResetAgent id 29. Like the others, it has no effect.
	/// </summary>
	private void Reset29(IAgent agent, Tree sender, Object data)
	{
		return;
	}
}
/// <summary>
/// Inner tree used eight times by C1T0. It has seven method names and node numbers 0 to 9, and no
/// children of its own. Its Set*Forward ids differ from the outer tree's. Stop is id 0 here but id
/// 2 there, so ids must be chosen per tree.
/// </summary>
public class BTBehaviourLibraryPetsC1T1 : Tree
{
	/// <summary>
	/// Header fields match the outer tree's and get the same values back from Reset.
	/// </summary>
	int activeComponent = 0;
	/// <summary>
	/// Also starts at and is reset to 65535.
	/// </summary>
	int activeID = 65535;
	float lastTickTime = 0;
	/// <summary>
	/// As in the outer tree, Reset does not assign this field.
	/// </summary>
	int lastTicked = 0;
	/// <summary>
	/// Exposed through ActiveContext as an int. Reset does not change it.
	/// </summary>
	private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.NONE;
	/// <summary>
	/// Written only by the LastTickedAction setter through an unchecked cast.
	/// </summary>
	private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.NONE;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.NONE;
	/// <summary>
	/// False by default and after Reset.
	/// </summary>
	bool m_Init;
	/// <summary>
	/// Slots for Stop, id 0 in this class's switches. The same eight-type layout as the outer tree:
	/// TickForward, TickForwardShort, TickForward, TickForwardShort, TickForwardProperty,
	/// ResetForward, ResetForwardShort, ResetForwardProperty.
	/// </summary>
	TickForward AIFStop;
	TickForwardShort AIFSStop;
	TickForward ATFStop;
	TickForwardShort ATFSStop;
	TickForwardProperty ATFPStop;
	ResetForward ARFStop;
	ResetForwardShort ARFSStop;
	ResetForwardProperty ARFPStop;
	/// <summary>
	/// Slots for StartAnimation, id 1 here and id 0 in the outer tree.
	/// </summary>
	TickForward AIFStartAnimation;
	TickForwardShort AIFSStartAnimation;
	TickForward ATFStartAnimation;
	TickForwardShort ATFSStartAnimation;
	TickForwardProperty ATFPStartAnimation;
	ResetForward ARFStartAnimation;
	ResetForwardShort ARFSStartAnimation;
	ResetForwardProperty ARFPStartAnimation;
	/// <summary>
	/// Slots for DieEffect, id 2 here and id 3 in the outer tree.
	/// </summary>
	TickForward AIFDieEffect;
	TickForwardShort AIFSDieEffect;
	TickForward ATFDieEffect;
	TickForwardShort ATFSDieEffect;
	TickForwardProperty ATFPDieEffect;
	ResetForward ARFDieEffect;
	ResetForwardShort ARFSDieEffect;
	ResetForwardProperty ARFPDieEffect;
	/// <summary>
	/// Slots for NotifyDeath, id 3 here and id 6 in the outer tree.
	/// </summary>
	TickForward AIFNotifyDeath;
	TickForwardShort AIFSNotifyDeath;
	TickForward ATFNotifyDeath;
	TickForwardShort ATFSNotifyDeath;
	TickForwardProperty ATFPNotifyDeath;
	ResetForward ARFNotifyDeath;
	ResetForwardShort ARFSNotifyDeath;
	ResetForwardProperty ARFPNotifyDeath;
	/// <summary>
	/// Slots for PetLoseExperience, id 4 here and id 7 in the outer tree.
	/// </summary>
	TickForward AIFPetLoseExperience;
	TickForwardShort AIFSPetLoseExperience;
	TickForward ATFPetLoseExperience;
	TickForwardShort ATFSPetLoseExperience;
	TickForwardProperty ATFPPetLoseExperience;
	ResetForward ARFPetLoseExperience;
	ResetForwardShort ARFSPetLoseExperience;
	ResetForwardProperty ARFPPetLoseExperience;
	/// <summary>
	/// Slots for Wait, id 5 here and id 4 in the outer tree.
	/// </summary>
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	/// <summary>
	/// Slots for Destroy, id 6, the highest id this class's Set*Forward switches accept.
	/// </summary>
	TickForward AIFDestroy;
	TickForwardShort AIFSDestroy;
	TickForward ATFDestroy;
	TickForwardShort ATFSDestroy;
	TickForwardProperty ATFPDestroy;
	ResetForward ARFDestroy;
	ResetForwardShort ARFSDestroy;
	ResetForwardProperty ARFPDestroy;
	/// <summary>
	/// Node state for nodes 0 to 9. Unlike the outer tree, node 9 has both an init flag and an idx
	/// counter. Reset sets every idx to 0 and every init and rst to true. No constructor sets these
	/// fields.
	/// </summary>
	int idx0;
	bool rst0;
	bool init1;
	bool rst1;
	bool init2;
	bool rst2;
	bool init3;
	bool rst3;
	bool init4;
	bool rst4;
	bool init5;
	bool rst5;
	bool init6;
	bool rst6;
	bool init7;
	bool rst7;
	bool init8;
	bool rst8;
	bool init9;
	/// <summary>
	/// Shares node number 9 with init9. Reset clears both, plus rst9.
	/// </summary>
	int idx9;
	bool rst9;
	/// <summary>
	/// Reflects the seven names when reflectAgent is true and otherwise leaves every delegate null.
	/// Unlike the outer constructor, nothing else is built, since this tree has no children.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T1(IAgent agent, bool reflectAgent)
	{
		if (reflectAgent)
		{
			// Same binding rules as the outer tree: case-sensitive name, null instead of an
			// exception on mismatch. This class only has the capitalised Stop, so an agent with
			// only a lowercase stop leaves these slots null.
			AIFStop = Delegate.CreateDelegate(typeof(TickForward), agent, "Stop", false, false) as TickForward;
			AIFSStop = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Stop", false, false) as TickForwardShort;
			// Same type and name as the AIF line two lines up, so these two slots hold delegates
			// to the same method, or both stay null.
			ATFStop = Delegate.CreateDelegate(typeof(TickForward), agent, "Stop", false, false) as TickForward;
			ATFSStop = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Stop", false, false) as TickForwardShort;
			ATFPStop = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "Stop", false, false) as TickForwardProperty;
			ARFStop = Delegate.CreateDelegate(typeof(ResetForward), agent, "Stop", false, false) as ResetForward;
			ARFSStop = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "Stop", false, false) as ResetForwardShort;
			ARFPStop = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "Stop", false, false) as ResetForwardProperty;
			AIFStartAnimation = Delegate.CreateDelegate(typeof(TickForward), agent, "StartAnimation", false, false) as TickForward;
			AIFSStartAnimation = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "StartAnimation", false, false) as TickForwardShort;
			ATFStartAnimation = Delegate.CreateDelegate(typeof(TickForward), agent, "StartAnimation", false, false) as TickForward;
			ATFSStartAnimation = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "StartAnimation", false, false) as TickForwardShort;
			ATFPStartAnimation = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "StartAnimation", false, false) as TickForwardProperty;
			ARFStartAnimation = Delegate.CreateDelegate(typeof(ResetForward), agent, "StartAnimation", false, false) as ResetForward;
			ARFSStartAnimation = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "StartAnimation", false, false) as ResetForwardShort;
			ARFPStartAnimation = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "StartAnimation", false, false) as ResetForwardProperty;
			AIFDieEffect = Delegate.CreateDelegate(typeof(TickForward), agent, "DieEffect", false, false) as TickForward;
			AIFSDieEffect = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "DieEffect", false, false) as TickForwardShort;
			ATFDieEffect = Delegate.CreateDelegate(typeof(TickForward), agent, "DieEffect", false, false) as TickForward;
			ATFSDieEffect = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "DieEffect", false, false) as TickForwardShort;
			ATFPDieEffect = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "DieEffect", false, false) as TickForwardProperty;
			ARFDieEffect = Delegate.CreateDelegate(typeof(ResetForward), agent, "DieEffect", false, false) as ResetForward;
			ARFSDieEffect = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "DieEffect", false, false) as ResetForwardShort;
			ARFPDieEffect = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "DieEffect", false, false) as ResetForwardProperty;
			AIFNotifyDeath = Delegate.CreateDelegate(typeof(TickForward), agent, "NotifyDeath", false, false) as TickForward;
			AIFSNotifyDeath = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "NotifyDeath", false, false) as TickForwardShort;
			ATFNotifyDeath = Delegate.CreateDelegate(typeof(TickForward), agent, "NotifyDeath", false, false) as TickForward;
			ATFSNotifyDeath = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "NotifyDeath", false, false) as TickForwardShort;
			ATFPNotifyDeath = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "NotifyDeath", false, false) as TickForwardProperty;
			ARFNotifyDeath = Delegate.CreateDelegate(typeof(ResetForward), agent, "NotifyDeath", false, false) as ResetForward;
			ARFSNotifyDeath = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "NotifyDeath", false, false) as ResetForwardShort;
			ARFPNotifyDeath = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "NotifyDeath", false, false) as ResetForwardProperty;
			AIFPetLoseExperience = Delegate.CreateDelegate(typeof(TickForward), agent, "PetLoseExperience", false, false) as TickForward;
			AIFSPetLoseExperience = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "PetLoseExperience", false, false) as TickForwardShort;
			ATFPetLoseExperience = Delegate.CreateDelegate(typeof(TickForward), agent, "PetLoseExperience", false, false) as TickForward;
			ATFSPetLoseExperience = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "PetLoseExperience", false, false) as TickForwardShort;
			ATFPPetLoseExperience = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "PetLoseExperience", false, false) as TickForwardProperty;
			ARFPetLoseExperience = Delegate.CreateDelegate(typeof(ResetForward), agent, "PetLoseExperience", false, false) as ResetForward;
			ARFSPetLoseExperience = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "PetLoseExperience", false, false) as ResetForwardShort;
			ARFPPetLoseExperience = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "PetLoseExperience", false, false) as ResetForwardProperty;
			AIFWait = Delegate.CreateDelegate(typeof(TickForward), agent, "Wait", false, false) as TickForward;
			AIFSWait = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Wait", false, false) as TickForwardShort;
			ATFWait = Delegate.CreateDelegate(typeof(TickForward), agent, "Wait", false, false) as TickForward;
			ATFSWait = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Wait", false, false) as TickForwardShort;
			ATFPWait = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "Wait", false, false) as TickForwardProperty;
			ARFWait = Delegate.CreateDelegate(typeof(ResetForward), agent, "Wait", false, false) as ResetForward;
			ARFSWait = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "Wait", false, false) as ResetForwardShort;
			ARFPWait = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "Wait", false, false) as ResetForwardProperty;
			// Destroy is the last name reflected here. Together with the outer tree, an agent's
			// Destroy gets bound nine times per outer construction.
			AIFDestroy = Delegate.CreateDelegate(typeof(TickForward), agent, "Destroy", false, false) as TickForward;
			AIFSDestroy = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Destroy", false, false) as TickForwardShort;
			ATFDestroy = Delegate.CreateDelegate(typeof(TickForward), agent, "Destroy", false, false) as TickForward;
			ATFSDestroy = Delegate.CreateDelegate(typeof(TickForwardShort), agent, "Destroy", false, false) as TickForwardShort;
			ATFPDestroy = Delegate.CreateDelegate(typeof(TickForwardProperty), agent, "Destroy", false, false) as TickForwardProperty;
			ARFDestroy = Delegate.CreateDelegate(typeof(ResetForward), agent, "Destroy", false, false) as ResetForward;
			ARFSDestroy = Delegate.CreateDelegate(typeof(ResetForwardShort), agent, "Destroy", false, false) as ResetForwardShort;
			ARFPDestroy = Delegate.CreateDelegate(typeof(ResetForwardProperty), agent, "Destroy", false, false) as ResetForwardProperty;
		}
	}
	/// <summary>
	/// Always reflects, like the outer tree's one-argument constructor.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T1(IAgent agent) : this(agent, true) 
	{
		
	}
	/// <summary>
	/// Builds a tree with every delegate null and every init and rst flag false. Field initializers
	/// still run, so activeID is 65535 and the enum fields are NONE. A Reset call is needed before
	/// the node flags hold their reset values.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T1() 
	{
		
	}
	/// <summary>
	/// Same int cast of the private enum as in the outer tree.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } }
	/// <summary>
	/// Fixed 0, same as the outer tree.
	/// </summary>
	public override float Frequency { get { return 0.000000f; } }
	/// <summary>
	/// Unchecked cast: any int is stored, defined member or not.
	/// </summary>
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; } }
	/// <summary>
	/// Fixed name, differing from the outer tree's only by the final T1.
	/// </summary>
	public override string Name { get { return "BehaviourLibraryPets.C1T1"; } }
	/// <summary>
	/// Fixed true, while both SetInitForward overloads throw.
	/// </summary>
	public override bool TickInit { get { return true; } }
	/// <summary>
	/// Resets header and node state and calls LocalReset once on the blackboard for data. With no
	/// children, nothing cascades further. Delegates and the enum fields are kept.
	/// </summary>
	public override void Reset (IAgent agent, Tree sender, Object data)
	{
		// The four header fields go back to their initializer values, as in the outer Reset.
		activeComponent = 0;
		activeID = 65535;
		lastTickTime = 0;
		m_Init = false;
		// When reached from the outer tree, data is the same object the outer Reset used, so each
		// call here targets that same blackboard.
		LibraryBehaviourLibraryPets.ScopedBlackboard(data).LocalReset();
		// Node fields are restored in node order; node 9 is handled last, with its three fields.
		idx0 = 0;
		rst0 = true;
		init1 = true;
		rst1 = true;
		init2 = true;
		rst2 = true;
		init3 = true;
		rst3 = true;
		init4 = true;
		rst4 = true;
		init5 = true;
		rst5 = true;
		init6 = true;
		rst6 = true;
		init7 = true;
		rst7 = true;
		init8 = true;
		rst8 = true;
		// Node 9's init flag, counter and rst flag are all restored here, covering both the init9
		// and idx9 slots.
		init9 = true;
		idx9 = 0;
		rst9 = true;
	}
	/// <summary>
	/// Dispatches node numbers 0 to 9 to ResetN methods that each return at once. Ids outside that
	/// range match nothing and are ignored, and the string and float parameters are not passed on.
	/// </summary>
	public override void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, Object data)
	{
		switch(id)
		{
			// Reset0 receives only agent, sender and data and leaves all of them unused.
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
		}
	}
	/// <summary>
	/// Rejects every call, so init delegates cannot be installed through this overload on the inner
	/// tree either.
	/// </summary>
	public override void SetInitForward (int id, TickForward init)
	{
		throw new System.Exception("Node tick type is TICK_PROPERTY and not TICK_INIT");
	}
	/// <summary>
	/// Ids 0 to 6 write the AIF field of Stop, StartAnimation, DieEffect, NotifyDeath,
	/// PetLoseExperience, Wait and Destroy, in that order. For example, id 2 sets DieEffect here
	/// but Stop on the outer tree. Id 7 and above throw.
	/// </summary>
	public override void SetTickForward (int id, TickForward tick)
	{
		switch(id)
		{
			// Overwrites only this inner tree's slot. The other seven inner trees and the outer
			// tree keep their own Stop delegates.
			case 0: AIFStop = tick; break;
			case 1: AIFStartAnimation = tick; break;
			case 2: AIFDieEffect = tick; break;
			case 3: AIFNotifyDeath = tick; break;
			case 4: AIFPetLoseExperience = tick; break;
			case 5: AIFWait = tick; break;
			case 6: AIFDestroy = tick; break;
			// Rejects ids beyond 6, naming the id in the exception message.
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Same seven-id map, writing the ARF fields.
	/// </summary>
	public override void SetResetForward (int id, ResetForward reset)
	{
		switch(id)
		{
			case 0: ARFStop = reset; break;
			case 1: ARFStartAnimation = reset; break;
			case 2: ARFDieEffect = reset; break;
			case 3: ARFNotifyDeath = reset; break;
			case 4: ARFPetLoseExperience = reset; break;
			case 5: ARFWait = reset; break;
			case 6: ARFDestroy = reset; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Rejects every call regardless of id.
	/// </summary>
	public override void SetInitForward (int id, TickForwardShort init)
	{
		throw new System.Exception("Node tick type is TICK_PROPERTY and not TICK_INIT");
	}
	/// <summary>
	/// Same seven-id map, writing the AIFS fields. ATFS fields are set only by reflection.
	/// </summary>
	public override void SetTickForward (int id, TickForwardShort tick)
	{
		switch(id)
		{
			case 0: AIFSStop = tick; break;
			case 1: AIFSStartAnimation = tick; break;
			case 2: AIFSDieEffect = tick; break;
			case 3: AIFSNotifyDeath = tick; break;
			case 4: AIFSPetLoseExperience = tick; break;
			case 5: AIFSWait = tick; break;
			case 6: AIFSDestroy = tick; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Same seven-id map, writing the ARFS fields.
	/// </summary>
	public override void SetResetForward (int id, ResetForwardShort reset)
	{
		switch(id)
		{
			case 0: ARFSStop = reset; break;
			case 1: ARFSStartAnimation = reset; break;
			case 2: ARFSDieEffect = reset; break;
			case 3: ARFSNotifyDeath = reset; break;
			case 4: ARFSPetLoseExperience = reset; break;
			case 5: ARFSWait = reset; break;
			case 6: ARFSDestroy = reset; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Writes the ATFP fields by the seven-id map and throws for other ids.
	/// </summary>
	public override void SetTickForward (int id, TickForwardProperty tick)
	{
		switch(id)
		{
			case 0: ATFPStop = tick; break;
			case 1: ATFPStartAnimation = tick; break;
			case 2: ATFPDieEffect = tick; break;
			case 3: ATFPNotifyDeath = tick; break;
			case 4: ATFPPetLoseExperience = tick; break;
			case 5: ATFPWait = tick; break;
			case 6: ATFPDestroy = tick; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Writes the ARFP fields by the seven-id map; ids outside 0 to 6 throw.
	/// </summary>
	public override void SetResetForward (int id, ResetForwardProperty reset)
	{
		switch(id)
		{
			case 0: ARFPStop = reset; break;
			case 1: ARFPStartAnimation = reset; break;
			case 2: ARFPDieEffect = reset; break;
			case 3: ARFPNotifyDeath = reset; break;
			case 4: ARFPPetLoseExperience = reset; break;
			case 5: ARFPWait = reset; break;
			case 6: ARFPDestroy = reset; break;
			default: throw new System.Exception("Node id="+id+" was not found");
		}
	}
	/// <summary>
	/// Copies the AIF and AIFS references of the seven names onto target. Other slots on the target
	/// are not changed.
	/// </summary>
	public override void ReflectForwards (System.Object target)
	{
		// Throws InvalidCastException for a target of another type. A null target throws
		// NullReferenceException at the first assignment.
		BTBehaviourLibraryPetsC1T1 t = (BTBehaviourLibraryPetsC1T1)target;
		// Both trees afterwards share the same Stop delegate instance.
		t.AIFStop = AIFStop;
		t.AIFSStop = AIFSStop;
		t.AIFStartAnimation = AIFStartAnimation;
		t.AIFSStartAnimation = AIFSStartAnimation;
		t.AIFDieEffect = AIFDieEffect;
		t.AIFSDieEffect = AIFSDieEffect;
		t.AIFNotifyDeath = AIFNotifyDeath;
		t.AIFSNotifyDeath = AIFSNotifyDeath;
		t.AIFPetLoseExperience = AIFPetLoseExperience;
		t.AIFSPetLoseExperience = AIFSPetLoseExperience;
		t.AIFWait = AIFWait;
		t.AIFSWait = AIFSWait;
		// Last pair copied; fourteen fields in all are shared after the call.
		t.AIFDestroy = AIFDestroy;
		t.AIFSDestroy = AIFSDestroy;
	}
	/// <summary>
	/// Returns at once. All ten ResetN methods in this class share this body.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	/// <summary>
	/// No-op for node 1, reached through ResetAgent id 1.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset2(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset3(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset4(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset5(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset6(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	/// <summary>
	/// No-op for node 7, like its neighbours.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	private void Reset8(IAgent agent, Tree sender, Object data)
	{
		return;
	}
	/// <summary>
	/// Last per-node reset, for node 9. It does not clear init9 or idx9; only Reset does.
	/// </summary>
	private void Reset9(IAgent agent, Tree sender, Object data)
	{
		return;
	}
}
