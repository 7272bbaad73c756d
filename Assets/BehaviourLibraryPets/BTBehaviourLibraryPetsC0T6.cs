/*
 * Holds the delegate table and per-node state for a pet behaviour tree of nine actions and two
 * decorators, and returns the node state to its start values when asked. Each of the eleven action
 * and decorator ids owns eight delegate slots. ReflectForwards fills them all at once, asking the
 * Tree helpers for each slot by its own field name on a target object. The eight Set*Forward
 * switchers fill them one at a time, picking a field from the id and the delegate's type. Reset
 * clears nodes 0 to 17 in ascending order, and ResetAgent clears the single node whose number it
 * is given. Since the switchers and ReflectForwards assign the same private fields, the later call
 * decides each slot.
 */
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
    /// <summary>
    /// Stop's eight slots open the table. Each is written by one switcher overload, chosen by the
    /// delegate type and method name, and by one line of ReflectForwards.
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
    /// <summary>
    /// Jump and Fly keep the same eight-slot layout as every other action.
    /// </summary>
    private TickForward AIFJump;
    /// <summary>
    /// Jump's slots are written by the ActionType.Jump case in each switcher and by the AIFJump to
    /// ARFPJump lines in ReflectForwards; all three places must name the same action.
    /// </summary>
    private TickForwardShort AIFSJump;
    private TickForward ATFJump;
    private TickForwardShort ATFSJump;
    private TickForwardProperty ATFPJump;
    private ResetForward ARFJump;
    private ResetForwardShort ARFSJump;
    private ResetForwardProperty ARFPJump;
    /// <summary>
    /// Fly follows the same pattern as Jump, reached through the ActionType.Fly case of each
    /// switcher.
    /// </summary>
    private TickForward AIFFly;
    private TickForwardShort AIFSFly;
    private TickForward ATFFly;
    private TickForwardShort ATFSFly;
    private TickForwardProperty ATFPFly;
    private ResetForward ARFFly;
    private ResetForwardShort ARFSFly;
    private ResetForwardProperty ARFPFly;
    /// <summary>
    /// EvadeTarget sits before Wait here, and the switchers and ReflectForwards keep the same
    /// order. That order has no effect on which slot a value reaches.
    /// </summary>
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
    /// <summary>
    /// EnableBreath, Attack and PetExperience follow with the identical eight-slot block, each
    /// reached through its own ActionType case.
    /// </summary>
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
    /// Duration is declared before IfRandom here, which is the reverse of C0T5.
    /// </summary>
    private TickForward DIFDuration;
    /// <summary>
    /// DIFSDuration, like every short init slot, is reachable only through SetInitForward(int,
    /// TickForwardShort) and ReflectForwards.
    /// </summary>
    private TickForwardShort DIFSDuration;
    private TickForward DTFDuration;
    private TickForwardShort DTFSDuration;
    private TickForwardProperty DTFPDuration;
    private ResetForward DRFDuration;
    private ResetForwardShort DRFSDuration;
    private ResetForwardProperty DRFPDuration;
    /// <summary>
    /// IfRandom's slots are written by the DecoratorType.IfRandom case that closes every switcher
    /// here.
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
    /// Eighteen nodes are numbered 0 to 17, each with a reset flag and either an idx or an init
    /// field.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Reset0 sets this together with zeroing idx0; every node's reset ends by setting its rst flag
    /// to true.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// Reset1 writes false here, the same value the field holds on a newly built tree, so node 1
    /// looks the same either way.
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
    /// <summary>
    /// Node 6 keeps an index rather than a flag, so Reset6 writes 0 here instead of clearing an
    /// init field. The kind of field decides what each ResetN writes.
    /// </summary>
    private int idx6;
    private bool rst6;
    private bool init7;
    private bool rst7;
    private bool init8;
    private bool rst8;
    private bool init9;
    private bool rst9;
    /// <summary>
    /// Nodes 10 and 12 are the other idx nodes between 6 and 17; their resets zero the index the
    /// same way.
    /// </summary>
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
    /// <summary>
    /// Reset14 sets this even when ref14 is null.
    /// </summary>
    private bool rst14;
    /// <summary>
    /// Nodes 15 and 16 are flag nodes that come after the referenced-tree node, so inside Reset
    /// their resets run only after Reset14 returns.
    /// </summary>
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
        // The agent goes into this.agent and the same reference into _agent, both before Reflect
        // is called.
        _agent = this.agent = agent;
        // Reflect is called only when reflectAgent is true. Otherwise the slots keep their null
        // default until ReflectForwards or the switchers fill them.
        if (reflectAgent) Reflect(agent);
    } //BTBehaviourLibraryPetsC0T6

    internal BTBehaviourLibraryPetsC0T6(IAgent agent)
    {
        // Same as the two-argument form with reflectAgent false.
        _agent = this.agent = agent;
    } //BTBehaviourLibraryPetsC0T6

    /// <summary>
    /// Stores no agent; slots and ref14 start null, idx fields at 0 and flags at false.
    /// </summary>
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
        // Runs all eighteen resets in node order. Afterwards idx0, idx6, idx10, idx12 and idx17
        // are 0, every init flag is false and every rst flag is true. If ref14 is set, it has also
        // been reset with the same agent, sender and data.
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
        // Reset14 runs in the middle of the sequence, so nodes 15 to 17 are cleared only after
        // ref14's Reset returns. If that call throws, rst14 and nodes 15 to 17 keep their old
        // values.
        Reset14(agent, sender, data);
        Reset15(agent, sender, data);
        Reset16(agent, sender, data);
        Reset17(agent, sender, data);
    } //Reset

    /// <summary>
    /// This has the same signature as the other trees, so callers can reset any pet tree the same
    /// way.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // The id is a node number from 0 to 17, not an action or decorator id. For example, id 17
        // runs Reset17, which sets init17 to false, idx17 to 0 and rst17 to true. Any other id
        // matches no case and changes nothing.
        switch (id)
        {
            // Cases follow node numbers with no gaps, matching Reset0 to Reset17 one to one.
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
            // Resetting node 14 alone also resets ref14 when it is set.
            case 14: Reset14(agent, sender, data); break;
            case 15: Reset15(agent, sender, data); break;
            case 16: Reset16(agent, sender, data); break;
            case 17: Reset17(agent, sender, data); break;
        }
    } //ResetAgent


    // Switchers
    public override void SetInitForward(int id, TickForward init)
    {
        // Actions and decorators share one switch, so the nine ActionType and two DecoratorType
        // members listed must all have different int values; otherwise the duplicate case labels
        // would stop the class compiling. Any id not listed is ignored.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init; break;
            // Jump and Fly route to their own slots. Each call writes one field and breaks, and a
            // repeat call with the same id overwrites the earlier delegate.
            case (int)BLBehaviourLibraryPets.ActionType.Jump: AIFJump = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: AIFFly = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFEvadeTarget = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFWait = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: AIFEnableBreath = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: AIFAttack = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: AIFPetExperience = init; break;
            // Duration is listed before IfRandom. Since every label is a distinct constant, case
            // order does not change which case matches.
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFDuration = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DIFIfRandom = init; break;
        }
    }
    /// <summary>
    /// The overloads mirror C0T5. Only the set of ids behind them differs.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        // Takes the same TickForward type as SetInitForward(int, TickForward), so the method
        // chosen, not the delegate, decides whether the ATF or the AIF slots receive it.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ATFJump = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ATFFly = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ATFEnableBreath = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ATFAttack = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ATFPetExperience = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFDuration = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DTFIfRandom = tick; break;
        }
    }
    public override void SetResetForward(int id, ResetForward reset)
    {
        // Fills the ARF and DRF slots; only this overload takes a ResetForward.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ARFJump = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ARFFly = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ARFEnableBreath = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ARFAttack = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ARFPetExperience = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFIfRandom = reset; break;
        }
    }

    public override void SetInitForward(int id, TickForwardShort init)
    {
        // Short init delegates go to the AIFS and DIFS fields. These are separate from AIF and
        // DIF, so an action can hold both forms at once.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: AIFSJump = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: AIFSFly = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFSEvadeTarget = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFSWait = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: AIFSEnableBreath = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: AIFSAttack = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: AIFSPetExperience = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFSDuration = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DIFSIfRandom = init; break;
        }
    }
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        // Fills the ATFS and DTFS slots, the tick half of the short pair.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFSStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ATFSJump = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ATFSFly = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFSEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFSWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ATFSEnableBreath = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ATFSAttack = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ATFSPetExperience = tick; break;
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
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFSWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ARFSEnableBreath = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ARFSAttack = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ARFSPetExperience = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFSDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFSIfRandom = reset; break;
        }
    }
    
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        // Fills the ATFP and DTFP slots for the same eleven ids.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFPStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ATFPJump = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ATFPFly = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFPEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFPWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ATFPEnableBreath = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ATFPAttack = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ATFPPetExperience = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFPDuration = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DTFPIfRandom = tick; break;
        }
    }
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        // Fills the ARFP and DRFP slots. With the seven switchers above, each of the 88 slots (11
        // ids times 8) has exactly one switcher that can write it.
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFPStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Jump: ARFPJump = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Fly: ARFPFly = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFPEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFPWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EnableBreath: ARFPEnableBreath = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Attack: ARFPAttack = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.PetExperience: ARFPPetExperience = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFPDuration = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom: DRFPIfRandom = reset; break;
        }
    }


    // Reflector
    public override void ReflectForwards(object target)
    {
        // Assigns all 88 slots with no checks, so anything set earlier through a switcher is
        // replaced by what the Create helpers return for target. Each string repeats the name of
        // the field it fills, so a renamed slot needs its string renamed as well.
        AIFStop = Tree.CreateInitForward(target, "AIFStop");
        AIFSStop = Tree.CreateInitForwardShort(target, "AIFSStop");
        ATFStop = Tree.CreateTickForward(target, "ATFStop");
        ATFSStop = Tree.CreateTickForwardShort(target, "ATFSStop");
        ATFPStop = Tree.CreateTickForwardProperty(target, "ATFPStop");
        ARFStop = Tree.CreateResetForward(target, "ARFStop");
        ARFSStop = Tree.CreateResetForwardShort(target, "ARFSStop");
        ARFPStop = Tree.CreateResetForwardProperty(target, "ARFPStop");
        // StartAnimation's block reuses the Stop pattern. Each slot kind always uses the same
        // helper, because a helper whose result did not fit its field would not compile.
        AIFStartAnimation = Tree.CreateInitForward(target, "AIFStartAnimation");
        AIFSStartAnimation = Tree.CreateInitForwardShort(target, "AIFSStartAnimation");
        ATFStartAnimation = Tree.CreateTickForward(target, "ATFStartAnimation");
        ATFSStartAnimation = Tree.CreateTickForwardShort(target, "ATFSStartAnimation");
        ATFPStartAnimation = Tree.CreateTickForwardProperty(target, "ATFPStartAnimation");
        ARFStartAnimation = Tree.CreateResetForward(target, "ARFStartAnimation");
        ARFSStartAnimation = Tree.CreateResetForwardShort(target, "ARFSStartAnimation");
        ARFPStartAnimation = Tree.CreateResetForwardProperty(target, "ARFPStartAnimation");
        // Jump and Fly are filled in the same eight-line pattern as every other action, in field
        // declaration order.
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
        // The two decorators come last, Duration then IfRandom, matching their field order.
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
	/// Reset0 to Reset17 line up one to one with the numbered state fields above.
	/// </summary>
	void Reset0 (IAgent agent, Tree sender, object data)
	{
		// Back to 0, the value idx0 also has on a new tree.
		idx0 = 0;
		rst0 = true;
	} //Reset0

	void Reset1 (IAgent agent, Tree sender, object data)
	{
		// Nodes 1 to 5 are flag nodes; each reset writes false to init and true to rst, and
		// nothing else.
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
		// Node 6 is the second idx node; its reset zeroes the index in place of a flag.
		idx6 = 0;
		rst6 = true;
	} //Reset6

	void Reset7 (IAgent agent, Tree sender, object data)
	{
		init7 = false;
		rst7 = true;
	} //Reset7

	void Reset8 (IAgent agent, Tree sender, object data)
	{
		init8 = false;
		rst8 = true;
	} //Reset8

	void Reset9 (IAgent agent, Tree sender, object data)
	{
		init9 = false;
		rst9 = true;
	} //Reset9

	void Reset10 (IAgent agent, Tree sender, object data)
	{
		// Same index reset as node 6, for node 10.
		idx10 = 0;
		rst10 = true;
	} //Reset10

	void Reset11 (IAgent agent, Tree sender, object data)
	{
		init11 = false;
		rst11 = true;
	} //Reset11

	void Reset12 (IAgent agent, Tree sender, object data)
	{
		// Node 12 is reset like nodes 6 and 10.
		idx12 = 0;
		rst12 = true;
	} //Reset12

	void Reset13 (IAgent agent, Tree sender, object data)
	{
		init13 = false;
		rst13 = true;
	} //Reset13

	void Reset14 (IAgent agent, Tree sender, object data)
	{
		// The null-conditional call skips ref14's Reset while ref14 is null. When ref14 is set,
		// the agent, sender and data go through as received.
		ref14?.Reset(agent, sender, data);
		// Set after the forwarded call, so an exception from ref14's Reset leaves rst14 as it was.
		rst14 = true;
	} //Reset14

	void Reset15 (IAgent agent, Tree sender, object data)
	{
		init15 = false;
		rst15 = true;
	} //Reset15

	void Reset16 (IAgent agent, Tree sender, object data)
	{
		init16 = false;
		rst16 = true;
	} //Reset16

	void Reset17 (IAgent agent, Tree sender, object data)
	{
		// Both of node 17's fields are cleared before its rst flag is set. The order of these
		// plain assignments has no effect on the result: init17 false, idx17 0, rst17 true.
		init17 = false;
		idx17 = 0;
		rst17 = true;
	} //Reset17
}
