/*
 * Holds the delegate table and nine-node state for a small pet behaviour tree of five actions and
 * two decorators, and restores the node state on request. Each of its seven action and decorator
 * ids owns eight delegate slots. ReflectForwards fills them in bulk from a target object by each
 * slot's own name, and the eight Set*Forward switchers fill them one by one, keyed on id and
 * delegate type. Reset clears nodes 0 to 8 in order, and ResetAgent clears one node by number. No
 * node here refers to another tree, so every reset consists of plain field writes.
 */
using UnityEngine;
using Behave.Runtime;
using Behave.Runtime.Core;
using Behave.Runtime.Extensions;

/// <summary>
/// A tree of five actions and two decorators, with nodes numbered 0 to 8.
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
    /// <summary>
    /// Stop's eight slots, like every block here, are each written by one switcher overload and by
    /// one ReflectForwards line. No other class can write them, since they are private.
    /// </summary>
    private TickForward AIFStop;
    private TickForwardShort AIFSStop;
    private TickForward ATFStop;
    private TickForwardShort ATFSStop;
    private TickForwardProperty ATFPStop;
    private ResetForward ARFStop;
    private ResetForwardShort ARFSStop;
    private ResetForwardProperty ARFPStop;
    /// <summary>
    /// StartAnimation's slots, like Stop's, pair each kind with one switcher: init, tick and reset
    /// in long and short form, plus tick and reset in property form.
    /// </summary>
    private TickForward AIFStartAnimation;
    private TickForwardShort AIFSStartAnimation;
    private TickForward ATFStartAnimation;
    private TickForwardShort ATFSStartAnimation;
    private TickForwardProperty ATFPStartAnimation;
    private ResetForward ARFStartAnimation;
    private ResetForwardShort ARFSStartAnimation;
    private ResetForwardProperty ARFPStartAnimation;
    /// <summary>
    /// Jump and Fly follow Stop and StartAnimation in the same slot order, and the switch cases and
    /// ReflectForwards keep that order too.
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
    /// <summary>
    /// EvadeTarget is the last action before the decorator slots.
    /// </summary>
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
    /// <summary>
    /// IfRandom's slots are written by the DecoratorType.IfRandom case that ends each switcher.
    /// </summary>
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
    /// <summary>
    /// Every ResetN in this tree ends by setting its rst flag to true.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// Starts false on a new tree, and Reset1 writes false again, so node 1 reads the same after
    /// construction and after a reset. init2 to init7 work the same way.
    /// </summary>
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
    /// <summary>
    /// Starts at 0, like idx0, and Reset8 returns it to 0.
    /// </summary>
    private int idx8;
    private bool rst8;


    // Constructors
    internal BTBehaviourLibraryPetsC0T7(IAgent agent, bool reflectAgent)
    {
        // Stores the agent in this.agent and the same reference in _agent before Reflect runs.
        _agent = this.agent = agent;
        // With reflectAgent false, the slots stay null until ReflectForwards or a switcher fills
        // them.
        if (reflectAgent) Reflect(agent);
    } //BTBehaviourLibraryPetsC0T7

    internal BTBehaviourLibraryPetsC0T7(IAgent agent)
    {
        // Same as the two-argument form called with reflectAgent false.
        _agent = this.agent = agent;
    } //BTBehaviourLibraryPetsC0T7

    /// <summary>
    /// Stores no agent; every field declared here starts at its type default.
    /// </summary>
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
        // Runs all nine resets in node order. Each is two plain assignments with no calls out, so
        // the order has no effect: afterwards idx0 and idx8 are 0, init1 to init7 are false and
        // rst0 to rst8 are true.
        Reset0(agent, sender, data);
        Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
        Reset4(agent, sender, data);
        Reset5(agent, sender, data);
        Reset6(agent, sender, data);
        Reset7(agent, sender, data);
        // Reset8 is last. Because no reset here calls out, the sequence always ends with every
        // node cleared.
        Reset8(agent, sender, data);
    } //Reset

    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // The id is a node number, so id 8 runs Reset8 only, zeroing idx8 and setting rst8. An id
        // below 0 or above 8 matches no case and changes nothing.
        switch (id)
        {
            // Cases run from 0 to 8 without gaps, matching Reset0 to Reset8.
            case 0: Reset0(agent, sender, data); break;
            case 1: Reset1(agent, sender, data); break;
            case 2: Reset2(agent, sender, data); break;
            case 3: Reset3(agent, sender, data); break;
            case 4: Reset4(agent, sender, data); break;
            case 5: Reset5(agent, sender, data); break;
            case 6: Reset6(agent, sender, data); break;
            case 7: Reset7(agent, sender, data); break;
            case 8: Reset8(agent, sender, data); break;
        }
    } //ResetAgent


    // Switchers
    public override void SetInitForward(int id, TickForward init)
    {
        // Action and decorator ids share this switch, so the five ActionType and two DecoratorType
        // members listed must have different int values, or the class would not compile. An id
        // this tree does not list is ignored, and no slot changes.
        switch (id)
        {
            // Each case writes one field and breaks, so a repeat call with the same id simply
            // replaces the earlier delegate.
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: AIFJump = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: AIFFly = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFEvadeTarget = init; break;
            // Decorator ids go to the D-prefixed slots through the same int parameter as actions.
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFDuration = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DIFIfRandom = init; break;
        }
    }
    /// <summary>
    /// The switcher overload set is shared by all pet trees, whatever actions a tree holds.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        // Shares the TickForward type with SetInitForward(int, TickForward), so the method called
        // decides whether an ATF or an AIF slot is written.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ATFJump = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ATFFly = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFDuration = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DTFIfRandom = tick; break;
        }
    }
    public override void SetResetForward(int id, ResetForward reset)
    {
        // Fills the ARF and DRF slots; this is the only overload that takes a ResetForward.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ARFJump = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ARFFly = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFIfRandom = reset; break;
        }
    }

    public override void SetInitForward(int id, TickForwardShort init)
    {
        // Short init delegates go to AIFS and DIFS. These are separate fields from AIF and DIF, so
        // one action can hold both forms.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: AIFSJump = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: AIFSFly = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFSEvadeTarget = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFSDuration = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DIFSIfRandom = init; break;
        }
    }
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        // Fills the ATFS and DTFS slots.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFSStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ATFSJump = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ATFSFly = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFSEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFSDuration = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DTFSIfRandom = tick; break;
        }
    }
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        // Fills the ARFS and DRFS slots.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFSStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFSStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ARFSJump = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ARFSFly = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFSEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFSDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFSIfRandom = reset; break;
        }
    }
    
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        // Fills the ATFP and DTFP slots for the same seven ids.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFPStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ATFPJump = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ATFPFly = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFPEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFPDuration = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DTFPIfRandom = tick; break;
        }
    }
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        // Fills the ARFP and DRFP slots. Together, the eight switchers give each of the 56 slots
        // (7 ids times 8) exactly one switcher that can write it.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFPStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ARFPJump = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ARFPFly = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFPEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFPDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFPIfRandom = reset; break;
        }
    }


    // Reflector
    public override void ReflectForwards(object target)
    {
        // Assigns all 56 slots without checks, replacing any delegate set earlier through the
        // switchers. Each string repeats its field's name, so renaming a slot means renaming its
        // string.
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
        // Jump and Fly follow the same eight-line pattern, each helper's result assigned to the
        // field of the matching kind; a mismatched helper would not compile.
        AIFJump = Tree.CreateInitForward(target, "AIFJump");
        AIFSJump = Tree.CreateInitForwardShort(target, "AIFSJump");
        ATFJump = Tree.CreateTickForward(target, "ATFJump");
        ATFSJump = Tree.CreateTickForwardShort(target, "ATFSJump");
        ATFPJump = Tree.CreateTickForwardProperty(target, "ATFPJump");
        ARFJump = Tree.CreateResetForward(target, "ARFJump");
        ARFSJump = Tree.CreateResetForwardShort(target, "ARFSJump");
        ARFPJump = Tree.CreateResetForwardProperty(target, "ARFPJump");
        AIFFly = Tree.CreateInitForward(target, "AIFFly");
        AIFSFly = Tree.CreateInitForwardShort(target, "AIFSFly");
        ATFFly = Tree.CreateTickForward(target, "ATFFly");
        ATFSFly = Tree.CreateTickForwardShort(target, "ATFSFly");
        ATFPFly = Tree.CreateTickForwardProperty(target, "ATFPFly");
        ARFFly = Tree.CreateResetForward(target, "ARFFly");
        ARFSFly = Tree.CreateResetForwardShort(target, "ARFSFly");
        ARFPFly = Tree.CreateResetForwardProperty(target, "ARFPFly");
        AIFEvadeTarget = Tree.CreateInitForward(target, "AIFEvadeTarget");
        AIFSEvadeTarget = Tree.CreateInitForwardShort(target, "AIFSEvadeTarget");
        ATFEvadeTarget = Tree.CreateTickForward(target, "ATFEvadeTarget");
        ATFSEvadeTarget = Tree.CreateTickForwardShort(target, "ATFSEvadeTarget");
        ATFPEvadeTarget = Tree.CreateTickForwardProperty(target, "ATFPEvadeTarget");
        ARFEvadeTarget = Tree.CreateResetForward(target, "ARFEvadeTarget");
        ARFSEvadeTarget = Tree.CreateResetForwardShort(target, "ARFSEvadeTarget");
        ARFPEvadeTarget = Tree.CreateResetForwardProperty(target, "ARFPEvadeTarget");
        // Decorators are filled last, Duration then IfRandom, matching the field order.
        DIFDuration = Tree.CreateInitForward(target, "DIFDuration");
        DIFSDuration = Tree.CreateInitForwardShort(target, "DIFSDuration");
        DTFDuration = Tree.CreateTickForward(target, "DTFDuration");
        DTFSDuration = Tree.CreateTickForwardShort(target, "DTFSDuration");
        DTFPDuration = Tree.CreateTickForwardProperty(target, "DTFPDuration");
        DRFDuration = Tree.CreateResetForward(target, "DRFDuration");
        DRFSDuration = Tree.CreateResetForwardShort(target, "DRFSDuration");
        DRFPDuration = Tree.CreateResetForwardProperty(target, "DRFPDuration");
        DIFIfRandom = Tree.CreateInitForward(target, "DIFIfRandom");
        DIFSIfRandom = Tree.CreateInitForwardShort(target, "DIFSIfRandom");
        DTFIfRandom = Tree.CreateTickForward(target, "DTFIfRandom");
        DTFSIfRandom = Tree.CreateTickForwardShort(target, "DTFSIfRandom");
        DTFPIfRandom = Tree.CreateTickForwardProperty(target, "DTFPIfRandom");
        DRFIfRandom = Tree.CreateResetForward(target, "DRFIfRandom");
        DRFSIfRandom = Tree.CreateResetForwardShort(target, "DRFSIfRandom");
        // After this line, every slot in the table has been reassigned by this call.
        DRFPIfRandom = Tree.CreateResetForwardProperty(target, "DRFPIfRandom");
    }

	/// <summary>
	/// Each ResetN matches the fields that carry suffix N, so the numbering must stay in step when
	/// nodes change.
	/// </summary>
	void Reset0 (IAgent agent, Tree sender, object data)
	{
		// Back to 0, the value idx0 also has on a new tree.
		idx0 = 0;
		rst0 = true;
	} //Reset0

	void Reset1 (IAgent agent, Tree sender, object data)
	{
		// Nodes 1 to 7 all reset this way: init false, rst true, nothing else.
		init1 = false;
		rst1 = true;
	} //Reset1

	void Reset2 (IAgent agent, Tree sender, object data)
	{
		init2 = false;
		rst2 = true;
	} //Reset2

	void Reset3 (IAgent agent, Tree sender, object data)
	{
		init3 = false;
		rst3 = true;
	} //Reset3

	void Reset4 (IAgent agent, Tree sender, object data)
	{
		init4 = false;
		rst4 = true;
	} //Reset4

	void Reset5 (IAgent agent, Tree sender, object data)
	{
		init5 = false;
		rst5 = true;
	} //Reset5

	void Reset6 (IAgent agent, Tree sender, object data)
	{
		init6 = false;
		rst6 = true;
	} //Reset6

	void Reset7 (IAgent agent, Tree sender, object data)
	{
		init7 = false;
		rst7 = true;
	} //Reset7

	void Reset8 (IAgent agent, Tree sender, object data)
	{
		// Node 8 is the second and last idx node. Its reset zeroes the index in place of a flag,
		// which returns it to the value a new tree starts with.
		idx8 = 0;
		rst8 = true;
	} //Reset8
}
