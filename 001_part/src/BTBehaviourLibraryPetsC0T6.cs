using UnityEngine;
using Behave.Runtime;
using Behave.Runtime.Core;
using Behave.Runtime.Extensions;

/// <summary>
/// This tree's action set differs from C0T5: it has Jump and Fly instead of FlyRandomDir,
/// StopFlying and SeekTarget, and it has no IfGrounded decorator.
/// </summary>
public class BTBehaviourLibraryPetsC0T6 : Tree
{
    // Fields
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
    private TickForward AIFStartAnimation;
    private TickForwardShort AIFSStartAnimation;
    private TickForward ATFStartAnimation;
    private TickForwardShort ATFSStartAnimation;
    private TickForwardProperty ATFPStartAnimation;
    private ResetForward ARFStartAnimation;
    private ResetForwardShort ARFSStartAnimation;
    private ResetForwardProperty ARFPStartAnimation;
    /// <summary>
    /// Jump and Fly keep the same eight-slot layout as every other action.
    /// </summary>
    private TickForward AIFJump;
    private TickForwardShort AIFSJump;
    private TickForward ATFJump;
    private TickForwardShort ATFSJump;
    private TickForwardProperty ATFPJump;
    private ResetForward ARFJump;
    private ResetForwardShort ARFSJump;
    private ResetForwardProperty ARFPJump;
    private TickForward AIFFly;
    private TickForwardShort AIFSFly;
    private TickForward ATFFly;
    private TickForwardShort ATFSFly;
    private TickForwardProperty ATFPFly;
    private ResetForward ARFFly;
    private ResetForwardShort ARFSFly;
    private ResetForwardProperty ARFPFly;
    private TickForward AIFEvadeTarget;
    private TickForwardShort AIFSEvadeTarget;
    private TickForward ATFEvadeTarget;
    private TickForwardShort ATFSEvadeTarget;
    private TickForwardProperty ATFPEvadeTarget;
    private ResetForward ARFEvadeTarget;
    private ResetForwardShort ARFSEvadeTarget;
    private ResetForwardProperty ARFPEvadeTarget;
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
    /// <summary>
    /// Duration is declared before IfRandom here, which is the reverse of C0T5. Code that relies on
    /// field order must not assume the two files are laid out alike.
    /// </summary>
    private TickForward DIFDuration;
    private TickForwardShort DIFSDuration;
    private TickForward DTFDuration;
    private TickForwardShort DTFSDuration;
    private TickForwardProperty DTFPDuration;
    private ResetForward DRFDuration;
    private ResetForwardShort DRFSDuration;
    private ResetForwardProperty DRFPDuration;
    private TickForward DIFIfRandom;
    private TickForwardShort DIFSIfRandom;
    private TickForward DTFIfRandom;
    private TickForwardShort DTFSIfRandom;
    private TickForwardProperty DTFPIfRandom;
    private ResetForward DRFIfRandom;
    private ResetForwardShort DRFSIfRandom;
    private ResetForwardProperty DRFPIfRandom;
    /// <summary>
    /// Eighteen nodes are numbered 0 to 17, each with a reset flag and either an idx or an init
    /// field.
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
    private bool init5;
    private bool rst5;
    private int idx6;
    private bool rst6;
    private bool init7;
    private bool rst7;
    private bool init8;
    private bool rst8;
    private bool init9;
    private bool rst9;
    private int idx10;
    private bool rst10;
    private bool init11;
    private bool rst11;
    private int idx12;
    private bool rst12;
    private bool init13;
    private bool rst13;
    /// <summary>
    /// Node 14 points to another Tree, like node 6 in C0T5.
    /// </summary>
    private Tree ref14;
    private bool rst14;
    private bool init15;
    private bool rst15;
    private bool init16;
    private bool rst16;
    /// <summary>
    /// Node 17 is the only node with both an init flag and an idx, so its reset has two values to
    /// clear.
    /// </summary>
    private bool init17;
    private int idx17;
    private bool rst17;


    // Constructors
    internal BTBehaviourLibraryPetsC0T6(IAgent agent, bool reflectAgent)
    {
    } //BTBehaviourLibraryPetsC0T6

    internal BTBehaviourLibraryPetsC0T6(IAgent agent)
    {
    } //BTBehaviourLibraryPetsC0T6

    internal BTBehaviourLibraryPetsC0T6()
    {
    } //BTBehaviourLibraryPetsC0T6

    
    // Properties
    public override int ActiveContext
    { get; }

    public override float Frequency
    { get; }    
    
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
    /// This has the same signature as the other trees, so callers can reset any pet tree the same
    /// way.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
    } //ResetAgent


    // Switchers
    public override void SetInitForward(int id, TickForward init) {  }
    /// <summary>
    /// The overloads mirror C0T5. Only the set of ids behind them differs.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick) { }
    public override void SetResetForward(int id, ResetForward reset) { }

    public override void SetInitForward(int id, TickForwardShort init) { }
    public override void SetTickForward(int id, TickForwardShort tick) { }
    public override void SetResetForward(int id, ResetForwardShort reset) { }
    
    public override void SetTickForward(int id, TickForwardProperty tick) { }
    public override void SetResetForward(int id, ResetForwardProperty reset) { }


    // Reflector
    public override void ReflectForwards(object target)
    {
    }

	/// <summary>
	/// Reset0 to Reset17 line up one to one with the numbered state fields above.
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

	void Reset7 (IAgent agent, Tree sender, object data)
	{
	} //Reset7

	void Reset8 (IAgent agent, Tree sender, object data)
	{
	} //Reset8

	void Reset9 (IAgent agent, Tree sender, object data)
	{
	} //Reset9

	void Reset10 (IAgent agent, Tree sender, object data)
	{
	} //Reset10

	void Reset11 (IAgent agent, Tree sender, object data)
	{
	} //Reset11

	void Reset12 (IAgent agent, Tree sender, object data)
	{
	} //Reset12

	void Reset13 (IAgent agent, Tree sender, object data)
	{
	} //Reset13

	void Reset14 (IAgent agent, Tree sender, object data)
	{
	} //Reset14

	void Reset15 (IAgent agent, Tree sender, object data)
	{
	} //Reset15

	void Reset16 (IAgent agent, Tree sender, object data)
	{
	} //Reset16

	void Reset17 (IAgent agent, Tree sender, object data)
	{
	} //Reset17
}
