using UnityEngine;
using Behave.Runtime;
using Behave.Runtime.Core;
using Behave.Runtime.Extensions;

/// <summary>
/// One compiled pet tree. It is built against an agent through one of three constructors, and it
/// holds per-node state plus a table of delegate slots that the switchers and the reflector fill.
/// </summary>
public class BTBehaviourLibraryPetsC0T5 : Tree
{
    // Fields
    private int activeComponent;
    /// <summary>
    /// activeComponent, activeID and the other fields down to m_Init record which node and context
    /// were last active. The numbered fields further down keep each node's own state.
    /// </summary>
    private int activeID;
    private float lastTickTime;
    private int lastTicked;
    private BLBehaviourLibraryPets.ContextType activeContext;
    private BLBehaviourLibraryPets.ActionType lastTickedAction;
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    private bool m_Init;
    /// <summary>
    /// Each action gets the same eight slots: two init, two tick, one property tick and three
    /// reset. The types follow the TickForward, TickForwardShort, TickForwardProperty and
    /// ResetForward family, and they match the switcher overloads below. A new action needs all
    /// eight.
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
    private TickForward AIFEnableBreath;
    private TickForwardShort AIFSEnableBreath;
    private TickForward ATFEnableBreath;
    private TickForwardShort ATFSEnableBreath;
    private TickForwardProperty ATFPEnableBreath;
    private ResetForward ARFEnableBreath;
    private ResetForwardShort ARFSEnableBreath;
    private ResetForwardProperty ARFPEnableBreath;
    private TickForward AIFAttack;
    private TickForwardShort AIFSAttack;
    private TickForward ATFAttack;
    private TickForwardShort ATFSAttack;
    private TickForwardProperty ATFPAttack;
    private ResetForward ARFAttack;
    private ResetForwardShort ARFSAttack;
    private ResetForwardProperty ARFPAttack;
    private TickForward AIFPetExperience;
    private TickForwardShort AIFSPetExperience;
    private TickForward ATFPetExperience;
    private TickForwardShort ATFSPetExperience;
    private TickForwardProperty ATFPPetExperience;
    private ResetForward ARFPetExperience;
    private ResetForwardShort ARFSPetExperience;
    private ResetForwardProperty ARFPPetExperience;
    private TickForward AIFFlyRandomDir;
    private TickForwardShort AIFSFlyRandomDir;
    private TickForward ATFFlyRandomDir;
    private TickForwardShort ATFSFlyRandomDir;
    private TickForwardProperty ATFPFlyRandomDir;
    private ResetForward ARFFlyRandomDir;
    private ResetForwardShort ARFSFlyRandomDir;
    private ResetForwardProperty ARFPFlyRandomDir;
    private TickForward AIFFlyRandomDirHorisontal;
    private TickForwardShort AIFSFlyRandomDirHorisontal;
    private TickForward ATFFlyRandomDirHorisontal;
    private TickForwardShort ATFSFlyRandomDirHorisontal;
    private TickForwardProperty ATFPFlyRandomDirHorisontal;
    private ResetForward ARFFlyRandomDirHorisontal;
    private ResetForwardShort ARFSFlyRandomDirHorisontal;
    private ResetForwardProperty ARFPFlyRandomDirHorisontal;
    private TickForward AIFEvadeTarget;
    private TickForwardShort AIFSEvadeTarget;
    private TickForward ATFEvadeTarget;
    private TickForwardShort ATFSEvadeTarget;
    private TickForwardProperty ATFPEvadeTarget;
    private ResetForward ARFEvadeTarget;
    private ResetForwardShort ARFSEvadeTarget;
    private ResetForwardProperty ARFPEvadeTarget;
    private TickForward AIFStopFlying;
    private TickForwardShort AIFSStopFlying;
    private TickForward ATFStopFlying;
    private TickForwardShort ATFSStopFlying;
    private TickForwardProperty ATFPStopFlying;
    private ResetForward ARFStopFlying;
    private ResetForwardShort ARFSStopFlying;
    private ResetForwardProperty ARFPStopFlying;
    private TickForward AIFSeekTarget;
    private TickForwardShort AIFSSeekTarget;
    private TickForward ATFSeekTarget;
    private TickForwardShort ATFSSeekTarget;
    private TickForwardProperty ATFPSeekTarget;
    private ResetForward ARFSeekTarget;
    private ResetForwardShort ARFSSeekTarget;
    private ResetForwardProperty ARFPSeekTarget;
    /// <summary>
    /// The decorator slots (IfRandom, Duration, IfGrounded) follow the same eight-slot layout as
    /// the actions, but with a D prefix.
    /// </summary>
    private TickForward DIFIfRandom;
    private TickForwardShort DIFSIfRandom;
    private TickForward DTFIfRandom;
    private TickForwardShort DTFSIfRandom;
    private TickForwardProperty DTFPIfRandom;
    private ResetForward DRFIfRandom;
    private ResetForwardShort DRFSIfRandom;
    private ResetForwardProperty DRFPIfRandom;
    private TickForward DIFDuration;
    private TickForwardShort DIFSDuration;
    private TickForward DTFDuration;
    private TickForwardShort DTFSDuration;
    private TickForwardProperty DTFPDuration;
    private ResetForward DRFDuration;
    private ResetForwardShort DRFSDuration;
    private ResetForwardProperty DRFPDuration;
    private TickForward DIFIfGrounded;
    private TickForwardShort DIFSIfGrounded;
    private TickForward DTFIfGrounded;
    private TickForwardShort DTFSIfGrounded;
    private TickForwardProperty DTFPIfGrounded;
    private ResetForward DRFIfGrounded;
    private ResetForwardShort DRFSIfGrounded;
    private ResetForwardProperty DRFPIfGrounded;
    /// <summary>
    /// The number on each idx, init or rst field names the node it belongs to, and it matches the
    /// ResetN method with the same number. Integer idx fields go with nodes that step through
    /// children. Bool init fields go with nodes that only need a first-tick flag.
    /// </summary>
    private int idx0;
    private bool rst0;
    private int idx1;
    private bool rst1;
    private bool init2;
    private bool rst2;
    private bool init3;
    private bool rst3;
    private bool init4;
    private bool rst4;
    private bool init5;
    private bool rst5;
    /// <summary>
    /// This node refers to another Tree instead of local children, so its state sits in that tree.
    /// </summary>
    private Tree ref6;
    private bool rst6;


    // Constructors
    internal BTBehaviourLibraryPetsC0T5(IAgent agent, bool reflectAgent)
    {
    } //BTBehaviourLibraryPetsC0T5

    /// <summary>
    /// Three constructors exist so that a tree can be created with an agent and a reflect flag,
    /// with an agent only, or bare.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T5(IAgent agent)
    {
    } //BTBehaviourLibraryPetsC0T5

    internal BTBehaviourLibraryPetsC0T5()
    {
    } //BTBehaviourLibraryPetsC0T5

    
    // Properties
    public override int ActiveContext
    { get; }

    /// <summary>
    /// Frequency, ActiveContext, Name and TickInit are read-only overrides of Tree.
    /// </summary>
    public override float Frequency
    { get; }    
    
    /// <summary>
    /// LastTickedAction and LastTickedDecorator take an int from outside, while the matching fields
    /// are typed by the library's enums.
    /// </summary>
    public override int LastTickedAction
    { set { } }
    
    public override int LastTickedDecorator
    { set { } }
    
    public override string Name
    { get; }    
    
    public override bool TickInit
    { get; }
    
    
    // Methods
    public override void Reset(IAgent agent, Tree sender, object data)
    {
    } //Reset

    /// <summary>
    /// ResetAgent carries a string and a float parameter along with the node id, so a reset can be
    /// aimed at one node with arguments.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
    } //ResetAgent


    // Switchers
    public override void SetInitForward(int id, TickForward init) {  }
    /// <summary>
    /// The init, tick and reset switchers are overloaded on delegate type. The compiler picks the
    /// overload from the static type of the delegate passed in, so a TickForwardShort never lands
    /// in a TickForward slot.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick) { }
    public override void SetResetForward(int id, ResetForward reset) { }

    public override void SetInitForward(int id, TickForwardShort init) { }
    public override void SetTickForward(int id, TickForwardShort tick) { }
    public override void SetResetForward(int id, ResetForwardShort reset) { }
    
    /// <summary>
    /// Property forwards have no init overload, because the field set has no init slot of the
    /// property type.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick) { }
    public override void SetResetForward(int id, ResetForwardProperty reset) { }


    // Reflector
    public override void ReflectForwards(object target)
    {
    }

	/// <summary>
	/// There is one private reset per numbered node, from 0 up to the highest field suffix (6
	/// here). Adding or removing a node means keeping the fields and these methods numbered the
	/// same way.
	/// </summary>
	void Reset0 (IAgent agent, Tree sender, object data)
	{
	} //Reset0

	void Reset1 (IAgent agent, Tree sender, object data)
	{
	} //Reset1

	void Reset2 (IAgent agent, Tree sender, object data)
	{
	} //Reset2

	void Reset3 (IAgent agent, Tree sender, object data)
	{
	} //Reset3

	void Reset4 (IAgent agent, Tree sender, object data)
	{
	} //Reset4

	void Reset5 (IAgent agent, Tree sender, object data)
	{
	} //Reset5

	void Reset6 (IAgent agent, Tree sender, object data)
	{
	} //Reset6
}
