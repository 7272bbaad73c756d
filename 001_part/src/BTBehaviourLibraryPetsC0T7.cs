using UnityEngine;
using Behave.Runtime;
using Behave.Runtime.Core;
using Behave.Runtime.Extensions;

/// <summary>
/// This is the smallest of the three trees. It has five actions and two decorators, with nodes
/// numbered 0 to 8.
/// </summary>
public class BTBehaviourLibraryPetsC0T7 : Tree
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
    /// <summary>
    /// The decorators are limited to Duration and IfRandom, and there are no ground checks.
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
    /// Only nodes 0 and 8 keep an idx. Nodes 1 to 7 keep an init flag.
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
    private bool init6;
    private bool rst6;
    private bool init7;
    private bool rst7;
    private int idx8;
    private bool rst8;


    // Constructors
    internal BTBehaviourLibraryPetsC0T7(IAgent agent, bool reflectAgent)
    {
    } //BTBehaviourLibraryPetsC0T7

    internal BTBehaviourLibraryPetsC0T7(IAgent agent)
    {
    } //BTBehaviourLibraryPetsC0T7

    internal BTBehaviourLibraryPetsC0T7()
    {
    } //BTBehaviourLibraryPetsC0T7

    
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

    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
    } //ResetAgent


    // Switchers
    public override void SetInitForward(int id, TickForward init) {  }
    /// <summary>
    /// The switcher overload set is shared by all pet trees, whatever actions a tree holds.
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
	/// Each ResetN matches the fields that carry suffix N, so the numbering must stay in step when
	/// nodes change.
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
}
