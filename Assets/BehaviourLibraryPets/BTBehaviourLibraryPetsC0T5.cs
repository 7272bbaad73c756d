/*
 * Holds one pet behaviour tree's delegate table and per-node state, and puts that state back to
 * its start values when asked. A caller builds the tree around an IAgent and then fills the
 * delegate slots in one of two ways. ReflectForwards fills them all at once, asking the Tree
 * helpers for one delegate per slot from a target object by the slot's own name. The eight
 * Set*Forward switchers fill them one at a time, routing an ActionType or DecoratorType id to a
 * field chosen by the delegate's type. Reset runs Reset0 to Reset6 in ascending order, while
 * ResetAgent runs only the numbered reset it is given. The switchers and ReflectForwards write the
 * same private fields, so for any slot the later writer wins.
 */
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
    /// <summary>
    /// Written only by SetInitForward(int, TickForwardShort) and by its own line in
    /// ReflectForwards; being private, no other class can set it. Every slot in this table has the
    /// same shape: one switcher overload plus one reflector line.
    /// </summary>
    private TickForwardShort AIFSStop;
    /// <summary>
    /// AIFStop and ATFStop share the TickForward type, so the compiler cannot tell them apart. The
    /// method name, SetInitForward or SetTickForward, is the only thing that sends a TickForward to
    /// one slot rather than the other. The same holds for the AIFS and ATFS pair.
    /// </summary>
    private TickForward ATFStop;
    private TickForwardShort ATFSStop;
    /// <summary>
    /// Reached only through SetTickForward(int, TickForwardProperty), the sole switcher taking that
    /// delegate type.
    /// </summary>
    private TickForwardProperty ATFPStop;
    /// <summary>
    /// The three reset slots each have their own delegate type, so overload resolution alone
    /// decides whether a reset delegate lands in ARF, ARFS or ARFP. No two reset switchers can be
    /// confused the way the init and tick pair can.
    /// </summary>
    private ResetForward ARFStop;
    private ResetForwardShort ARFSStop;
    private ResetForwardProperty ARFPStop;
    /// <summary>
    /// Every later action repeats the Stop block in the same slot order. ReflectForwards fills them
    /// in that same order, which keeps each block of eight easy to compare with its lines there.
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
    /// Wait's slots are written by the ActionType.Wait case of each switcher. The strings in
    /// ReflectForwards repeat these field names exactly, so the two must stay in step.
    /// </summary>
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
    /// <summary>
    /// This action's name appears in three places: its eight field names, the ActionType member
    /// named in each switcher case, and the eight strings in ReflectForwards. A rename has to touch
    /// all three at once.
    /// </summary>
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
    /// <summary>
    /// SeekTarget is the last action; the decorator slots follow it both here and in
    /// ReflectForwards.
    /// </summary>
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
    /// <summary>
    /// Short init slot for IfRandom, written under DecoratorType.IfRandom by SetInitForward(int,
    /// TickForwardShort) and by its line in ReflectForwards.
    /// </summary>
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
    /// <summary>
    /// Written by the DecoratorType.IfGrounded case that ends each of the eight switchers, and by
    /// the last eight lines of ReflectForwards.
    /// </summary>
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
    /// <summary>
    /// Every ResetN sets its rst flag to true, whatever kind of node it is. The rst fields are
    /// therefore the one piece of state that all seven nodes share in form.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// A new tree starts with idx1 at 0 because int fields default to 0, and Reset1 puts it back to
    /// 0. Node 1 therefore starts from the same index either way.
    /// </summary>
    private int idx1;
    private bool rst1;
    /// <summary>
    /// Starts false on a new tree, since bool fields default to false, and Reset2 returns it to
    /// false, so the two starting points agree. init3 to init5 behave the same way.
    /// </summary>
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
    /// <summary>
    /// Reset6 sets this even when ref6 is null, so the flag does not depend on whether a referenced
    /// tree is present.
    /// </summary>
    private bool rst6;


    // Constructors
    internal BTBehaviourLibraryPetsC0T5(IAgent agent, bool reflectAgent)
    {
        // The chained assignment stores the agent in this.agent and then the same reference in
        // _agent, so both hold one object after this line. Both are set before Reflect is called
        // on the next line.
        _agent = this.agent = agent;
        // With reflectAgent false nothing else runs here, so every delegate slot keeps its null
        // default until ReflectForwards or a switcher writes it.
        if (reflectAgent) Reflect(agent);
    } //BTBehaviourLibraryPetsC0T5

    /// <summary>
    /// Three constructors exist so that a tree can be created with an agent and a reflect flag,
    /// with an agent only, or bare.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T5(IAgent agent)
    {
        // Behaves like the two-argument constructor called with reflectAgent false: the agent is
        // stored and Reflect is not called.
        _agent = this.agent = agent;
    } //BTBehaviourLibraryPetsC0T5

    /// <summary>
    /// Stores no agent. The fields declared in this class start at their type defaults: null for
    /// slots and ref6, 0 for idx fields and false for flags.
    /// </summary>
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
        // Runs every node's reset in ascending order. Afterwards idx0 and idx1 are 0, init2 to
        // init5 are false and rst0 to rst6 are true. If ref6 is set, it has also been reset with
        // the same agent, sender and data.
        Reset0(agent, sender, data);
        Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
        Reset4(agent, sender, data);
        Reset5(agent, sender, data);
        // Last in the sequence, so ref6's own Reset runs only after all local node state has been
        // cleared. If that call throws, the local state is already reset but rst6 is not set.
        Reset6(agent, sender, data);
    } //Reset

    /// <summary>
    /// ResetAgent carries a string and a float parameter along with the node id, so a reset can be
    /// aimed at one node with arguments.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // The id is a node number, not an ActionType or DecoratorType id. For example, id 3 runs
        // Reset3 alone, setting init3 to false and rst3 to true. An id outside 0 to 6 matches no
        // case and changes nothing.
        switch (id)
        {
            // Cases follow node numbers 0 to 6 with no gaps, matching the Reset0 to Reset6 methods
            // one to one.
            case 0: Reset0(agent, sender, data); break;
            case 1: Reset1(agent, sender, data); break;
            case 2: Reset2(agent, sender, data); break;
            case 3: Reset3(agent, sender, data); break;
            case 4: Reset4(agent, sender, data); break;
            case 5: Reset5(agent, sender, data); break;
            // Resetting node 6 on its own also resets ref6 when it is set, so a single-node reset
            // can reach into another tree.
            case 6: Reset6(agent, sender, data); break;
        }
    } //ResetAgent


    // Switchers
    public override void SetInitForward(int id, TickForward init)
    {
        // Actions and decorators share one switch, so each ActionType and DecoratorType member
        // listed must have a different int value. A clash would be a duplicate case label, and the
        // class would not compile. An id that matches no case is ignored and no slot changes.
        switch (id)
        {
            // Each case writes one field and breaks, so a call changes at most one slot. A second
            // call with the same id replaces the delegate stored by the first.
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFWait = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: AIFEnableBreath = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: AIFAttack = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: AIFPetExperience = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDir: AIFFlyRandomDir = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDirHorisontal: AIFFlyRandomDirHorisontal = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFEvadeTarget = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StopFlying: AIFStopFlying = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekTarget: AIFSeekTarget = init; break;
            // The int cast lets decorator ids be tested against the same parameter as action ids;
            // decorator ids go to the D-prefixed slots.
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DIFIfRandom = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFDuration = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfGrounded: DIFIfGrounded = init; break;
        }
    }
    /// <summary>
    /// The init, tick and reset switchers are overloaded on delegate type. The compiler picks the
    /// overload from the static type of the delegate passed in, so a TickForwardShort never lands
    /// in a TickForward slot.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        // Routes the same ids as SetInitForward(int, TickForward) but writes the ATF and DTF
        // slots. Both methods accept a TickForward, so calling the wrong one of the two stores the
        // delegate in the other slot with no compile error.
        switch (id)
        {
            // Stop comes first in every switcher and in ReflectForwards, following the field
            // order; case order has no effect on which case matches.
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ATFEnableBreath = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ATFAttack = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ATFPetExperience = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDir: ATFFlyRandomDir = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDirHorisontal: ATFFlyRandomDirHorisontal = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StopFlying: ATFStopFlying = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekTarget: ATFSeekTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DTFIfRandom = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFDuration = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfGrounded: DTFIfGrounded = tick; break;
        }
    }
    public override void SetResetForward(int id, ResetForward reset)
    {
        // Fills the ARF and DRF slots. ResetForward has its own type, so only this overload can
        // reach them.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ARFEnableBreath = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ARFAttack = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ARFPetExperience = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDir: ARFFlyRandomDir = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDirHorisontal: ARFFlyRandomDirHorisontal = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StopFlying: ARFStopFlying = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekTarget: ARFSeekTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFIfRandom = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfGrounded: DRFIfGrounded = reset; break;
        }
    }

    public override void SetInitForward(int id, TickForwardShort init)
    {
        // Short init delegates go to the AIFS and DIFS slots. These are separate fields from AIF
        // and DIF, so one action can hold a long and a short init delegate at the same time.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFSWait = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: AIFSEnableBreath = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: AIFSAttack = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: AIFSPetExperience = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDir: AIFSFlyRandomDir = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDirHorisontal: AIFSFlyRandomDirHorisontal = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFSEvadeTarget = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StopFlying: AIFSStopFlying = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekTarget: AIFSSeekTarget = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DIFSIfRandom = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFSDuration = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfGrounded: DIFSIfGrounded = init; break;
        }
    }
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        // Fills the ATFS and DTFS slots. Like the long form, this shares its delegate type with
        // the matching init overload and differs from it only by method name.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFSStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFSWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ATFSEnableBreath = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ATFSAttack = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ATFSPetExperience = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDir: ATFSFlyRandomDir = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDirHorisontal: ATFSFlyRandomDirHorisontal = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFSEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StopFlying: ATFSStopFlying = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekTarget: ATFSSeekTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DTFSIfRandom = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFSDuration = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfGrounded: DTFSIfGrounded = tick; break;
        }
    }
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        // Fills the ARFS and DRFS slots, one case per id the tree knows.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFSStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFSStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFSWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ARFSEnableBreath = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ARFSAttack = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ARFSPetExperience = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDir: ARFSFlyRandomDir = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDirHorisontal: ARFSFlyRandomDirHorisontal = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFSEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StopFlying: ARFSStopFlying = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekTarget: ARFSSeekTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFSIfRandom = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFSDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfGrounded: DRFSIfGrounded = reset; break;
        }
    }
    
    /// <summary>
    /// Property forwards have no init overload, because the field set has no init slot of the
    /// property type.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        // Fills the ATFP and DTFP slots for the same fourteen ids as every other switcher.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFPStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFPWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ATFPEnableBreath = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ATFPAttack = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ATFPPetExperience = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDir: ATFPFlyRandomDir = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDirHorisontal: ATFPFlyRandomDirHorisontal = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFPEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StopFlying: ATFPStopFlying = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekTarget: ATFPSeekTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DTFPIfRandom = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFPDuration = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfGrounded: DTFPIfGrounded = tick; break;
        }
    }
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        // Fills the ARFP and DRFP slots. With this overload, each of the 112 slots (14 ids times
        // 8) has exactly one switcher able to write it.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFPStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFPWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ARFPEnableBreath = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ARFPAttack = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ARFPPetExperience = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDir: ARFPFlyRandomDir = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.FlyRandomDirHorisontal: ARFPFlyRandomDirHorisontal = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFPEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StopFlying: ARFPStopFlying = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekTarget: ARFPSeekTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFPIfRandom = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFPDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfGrounded: DRFPIfGrounded = reset; break;
        }
    }


    // Reflector
    public override void ReflectForwards(object target)
    {
        // Every slot is assigned without any check, 112 lines in all, so delegates installed
        // earlier through the switchers are replaced by what the Create helpers return for target.
        // Each string is the name of the field it fills, so renaming a slot means changing its
        // string too.
        AIFStop = Tree.CreateInitForward(target, "AIFStop");
        // Each helper's result must be assignable to the field it is stored in, or the class would
        // not compile. That ties each Create helper to one slot kind.
        AIFSStop = Tree.CreateInitForwardShort(target, "AIFSStop");
        ATFStop = Tree.CreateTickForward(target, "ATFStop");
        ATFSStop = Tree.CreateTickForwardShort(target, "ATFSStop");
        ATFPStop = Tree.CreateTickForwardProperty(target, "ATFPStop");
        ARFStop = Tree.CreateResetForward(target, "ARFStop");
        ARFSStop = Tree.CreateResetForwardShort(target, "ARFSStop");
        ARFPStop = Tree.CreateResetForwardProperty(target, "ARFPStop");
        // Blocks of eight follow the field declaration order, one block per action.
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
        AIFEnableBreath = Tree.CreateInitForward(target, "AIFEnableBreath");
        AIFSEnableBreath = Tree.CreateInitForwardShort(target, "AIFSEnableBreath");
        ATFEnableBreath = Tree.CreateTickForward(target, "ATFEnableBreath");
        ATFSEnableBreath = Tree.CreateTickForwardShort(target, "ATFSEnableBreath");
        ATFPEnableBreath = Tree.CreateTickForwardProperty(target, "ATFPEnableBreath");
        ARFEnableBreath = Tree.CreateResetForward(target, "ARFEnableBreath");
        ARFSEnableBreath = Tree.CreateResetForwardShort(target, "ARFSEnableBreath");
        ARFPEnableBreath = Tree.CreateResetForwardProperty(target, "ARFPEnableBreath");
        AIFAttack = Tree.CreateInitForward(target, "AIFAttack");
        AIFSAttack = Tree.CreateInitForwardShort(target, "AIFSAttack");
        ATFAttack = Tree.CreateTickForward(target, "ATFAttack");
        ATFSAttack = Tree.CreateTickForwardShort(target, "ATFSAttack");
        ATFPAttack = Tree.CreateTickForwardProperty(target, "ATFPAttack");
        ARFAttack = Tree.CreateResetForward(target, "ARFAttack");
        ARFSAttack = Tree.CreateResetForwardShort(target, "ARFSAttack");
        ARFPAttack = Tree.CreateResetForwardProperty(target, "ARFPAttack");
        AIFPetExperience = Tree.CreateInitForward(target, "AIFPetExperience");
        AIFSPetExperience = Tree.CreateInitForwardShort(target, "AIFSPetExperience");
        ATFPetExperience = Tree.CreateTickForward(target, "ATFPetExperience");
        ATFSPetExperience = Tree.CreateTickForwardShort(target, "ATFSPetExperience");
        ATFPPetExperience = Tree.CreateTickForwardProperty(target, "ATFPPetExperience");
        ARFPetExperience = Tree.CreateResetForward(target, "ARFPetExperience");
        ARFSPetExperience = Tree.CreateResetForwardShort(target, "ARFSPetExperience");
        ARFPPetExperience = Tree.CreateResetForwardProperty(target, "ARFPPetExperience");
        AIFFlyRandomDir = Tree.CreateInitForward(target, "AIFFlyRandomDir");
        AIFSFlyRandomDir = Tree.CreateInitForwardShort(target, "AIFSFlyRandomDir");
        ATFFlyRandomDir = Tree.CreateTickForward(target, "ATFFlyRandomDir");
        ATFSFlyRandomDir = Tree.CreateTickForwardShort(target, "ATFSFlyRandomDir");
        ATFPFlyRandomDir = Tree.CreateTickForwardProperty(target, "ATFPFlyRandomDir");
        ARFFlyRandomDir = Tree.CreateResetForward(target, "ARFFlyRandomDir");
        ARFSFlyRandomDir = Tree.CreateResetForwardShort(target, "ARFSFlyRandomDir");
        ARFPFlyRandomDir = Tree.CreateResetForwardProperty(target, "ARFPFlyRandomDir");
        AIFFlyRandomDirHorisontal = Tree.CreateInitForward(target, "AIFFlyRandomDirHorisontal");
        AIFSFlyRandomDirHorisontal = Tree.CreateInitForwardShort(target, "AIFSFlyRandomDirHorisontal");
        ATFFlyRandomDirHorisontal = Tree.CreateTickForward(target, "ATFFlyRandomDirHorisontal");
        ATFSFlyRandomDirHorisontal = Tree.CreateTickForwardShort(target, "ATFSFlyRandomDirHorisontal");
        ATFPFlyRandomDirHorisontal = Tree.CreateTickForwardProperty(target, "ATFPFlyRandomDirHorisontal");
        ARFFlyRandomDirHorisontal = Tree.CreateResetForward(target, "ARFFlyRandomDirHorisontal");
        ARFSFlyRandomDirHorisontal = Tree.CreateResetForwardShort(target, "ARFSFlyRandomDirHorisontal");
        ARFPFlyRandomDirHorisontal = Tree.CreateResetForwardProperty(target, "ARFPFlyRandomDirHorisontal");
        AIFEvadeTarget = Tree.CreateInitForward(target, "AIFEvadeTarget");
        AIFSEvadeTarget = Tree.CreateInitForwardShort(target, "AIFSEvadeTarget");
        ATFEvadeTarget = Tree.CreateTickForward(target, "ATFEvadeTarget");
        ATFSEvadeTarget = Tree.CreateTickForwardShort(target, "ATFSEvadeTarget");
        ATFPEvadeTarget = Tree.CreateTickForwardProperty(target, "ATFPEvadeTarget");
        ARFEvadeTarget = Tree.CreateResetForward(target, "ARFEvadeTarget");
        ARFSEvadeTarget = Tree.CreateResetForwardShort(target, "ARFSEvadeTarget");
        ARFPEvadeTarget = Tree.CreateResetForwardProperty(target, "ARFPEvadeTarget");
        AIFStopFlying = Tree.CreateInitForward(target, "AIFStopFlying");
        AIFSStopFlying = Tree.CreateInitForwardShort(target, "AIFSStopFlying");
        ATFStopFlying = Tree.CreateTickForward(target, "ATFStopFlying");
        ATFSStopFlying = Tree.CreateTickForwardShort(target, "ATFSStopFlying");
        ATFPStopFlying = Tree.CreateTickForwardProperty(target, "ATFPStopFlying");
        ARFStopFlying = Tree.CreateResetForward(target, "ARFStopFlying");
        ARFSStopFlying = Tree.CreateResetForwardShort(target, "ARFSStopFlying");
        ARFPStopFlying = Tree.CreateResetForwardProperty(target, "ARFPStopFlying");
        AIFSeekTarget = Tree.CreateInitForward(target, "AIFSeekTarget");
        AIFSSeekTarget = Tree.CreateInitForwardShort(target, "AIFSSeekTarget");
        ATFSeekTarget = Tree.CreateTickForward(target, "ATFSeekTarget");
        ATFSSeekTarget = Tree.CreateTickForwardShort(target, "ATFSSeekTarget");
        ATFPSeekTarget = Tree.CreateTickForwardProperty(target, "ATFPSeekTarget");
        ARFSeekTarget = Tree.CreateResetForward(target, "ARFSeekTarget");
        ARFSSeekTarget = Tree.CreateResetForwardShort(target, "ARFSSeekTarget");
        ARFPSeekTarget = Tree.CreateResetForwardProperty(target, "ARFPSeekTarget");
        // Decorator slots come after the actions and use the same Create helpers; the D prefix in
        // field and string is the only difference.
        DIFIfRandom = Tree.CreateInitForward(target, "DIFIfRandom");
        DIFSIfRandom = Tree.CreateInitForwardShort(target, "DIFSIfRandom");
        DTFIfRandom = Tree.CreateTickForward(target, "DTFIfRandom");
        DTFSIfRandom = Tree.CreateTickForwardShort(target, "DTFSIfRandom");
        DTFPIfRandom = Tree.CreateTickForwardProperty(target, "DTFPIfRandom");
        DRFIfRandom = Tree.CreateResetForward(target, "DRFIfRandom");
        DRFSIfRandom = Tree.CreateResetForwardShort(target, "DRFSIfRandom");
        DRFPIfRandom = Tree.CreateResetForwardProperty(target, "DRFPIfRandom");
        DIFDuration = Tree.CreateInitForward(target, "DIFDuration");
        DIFSDuration = Tree.CreateInitForwardShort(target, "DIFSDuration");
        DTFDuration = Tree.CreateTickForward(target, "DTFDuration");
        DTFSDuration = Tree.CreateTickForwardShort(target, "DTFSDuration");
        DTFPDuration = Tree.CreateTickForwardProperty(target, "DTFPDuration");
        DRFDuration = Tree.CreateResetForward(target, "DRFDuration");
        DRFSDuration = Tree.CreateResetForwardShort(target, "DRFSDuration");
        DRFPDuration = Tree.CreateResetForwardProperty(target, "DRFPDuration");
        DIFIfGrounded = Tree.CreateInitForward(target, "DIFIfGrounded");
        DIFSIfGrounded = Tree.CreateInitForwardShort(target, "DIFSIfGrounded");
        DTFIfGrounded = Tree.CreateTickForward(target, "DTFIfGrounded");
        DTFSIfGrounded = Tree.CreateTickForwardShort(target, "DTFSIfGrounded");
        DTFPIfGrounded = Tree.CreateTickForwardProperty(target, "DTFPIfGrounded");
        DRFIfGrounded = Tree.CreateResetForward(target, "DRFIfGrounded");
        DRFSIfGrounded = Tree.CreateResetForwardShort(target, "DRFSIfGrounded");
        // After this last line, every slot in the table has been reassigned by this call.
        DRFPIfGrounded = Tree.CreateResetForwardProperty(target, "DRFPIfGrounded");
    }

	/// <summary>
	/// There is one private reset per numbered node, from 0 up to the highest field suffix (6
	/// here). Adding or removing a node means keeping the fields and these methods numbered the
	/// same way.
	/// </summary>
	void Reset0 (IAgent agent, Tree sender, object data)
	{
		// Put back to 0, the value it also has on a new tree.
		idx0 = 0;
		rst0 = true;
	} //Reset0

	void Reset1 (IAgent agent, Tree sender, object data)
	{
		// Node 1 is reset exactly like node 0; these are the two idx nodes of this tree.
		idx1 = 0;
		rst1 = true;
	} //Reset1

	void Reset2 (IAgent agent, Tree sender, object data)
	{
		// Nodes 2 to 5 are the flag nodes. Each of their resets writes false to its init field and
		// true to its rst field, and nothing else.
		init2 = false;
		// Ending with the rst flag set to true matches every other ResetN in this class.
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
		// The null-conditional call skips ref6's Reset while ref6 is null, so this method
		// completes without error in that case. The agent, sender and data are passed on as
		// received.
		ref6?.Reset(agent, sender, data);
		// Set after the forwarded call, so if ref6's Reset throws, rst6 keeps its previous value.
		rst6 = true;
	} //Reset6
}
