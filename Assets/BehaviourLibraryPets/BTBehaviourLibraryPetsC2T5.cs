/*
 * Holds the per-agent state and delegate slots of a Behave Tree whose leaves use the pets
 * library's Stop, StartAnimation and EvadeTarget actions and its Duration decorator. Each of the
 * four gets eight slots. ReflectForwards fills them all at once from a target object, and the
 * SetInitForward, SetTickForward and SetResetForward overloads fill them one at a time, choosing
 * the slot from the id and the delegate's type. Whichever of these runs last for a slot decides
 * what it holds. Reset and ResetAgent return the seven numbered state groups, 0 to 6, to their
 * start values.
 */
using System;
using Behave.Runtime;
public class BTBehaviourLibraryPetsC2T5 : Tree
{
    int activeComponent;
    int activeID;
    float lastTickTime;
    int lastTicked;
    BLBehaviourLibraryPets.ContextType activeContext;
    BLBehaviourLibraryPets.ActionType lastTickedAction;
    BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    /// <summary>
    /// Slot prefixes follow the setter that fills them. AIF and AIFS are written by SetInitForward;
    /// ATF, ATFS and ATFP by SetTickForward; and ARF, ARFS and ARFP by SetResetForward. Each field
    /// name is also the string ReflectForwards passes for it, so a rename has to change both.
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
    TickForward AIFEvadeTarget;
    TickForwardShort AIFSEvadeTarget;
    TickForward ATFEvadeTarget;
    TickForwardShort ATFSEvadeTarget;
    TickForwardProperty ATFPEvadeTarget;
    ResetForward ARFEvadeTarget;
    ResetForwardShort ARFSEvadeTarget;
    ResetForwardProperty ARFPEvadeTarget;
    /// <summary>
    /// Duration uses the same eight slots with a D prefix, keyed by a DecoratorType value rather
    /// than an ActionType one.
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
    /// These are the fields the Reset methods restore. Every group N from 0 to 6 has an rst flag,
    /// groups 1 to 6 have an init flag, and only groups 0 and 5 have an idx counter.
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
    int idx5;
    bool rst5;
    bool init6;
    bool rst6;
    bool m_Init;

    /// <summary>
    /// The chained assignment gives the inherited agent and _agent members the same reference.
    /// Reflect runs only when reflectAgent is true, and only after both members already hold the
    /// agent.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T5(IAgent agent, bool reflectAgent)
    {
        _agent = this.agent = agent;
        if (reflectAgent) Reflect(agent);
    }

    /// <summary>
    /// Stores the agent the same way but never calls Reflect.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T5(IAgent agent)
    {
        _agent = this.agent = agent;
    }

    internal BTBehaviourLibraryPetsC2T5()
    {
    }

    public override int ActiveContext { get; }

    public override float Frequency { get; }

    public override int LastTickedAction
    {
        set
        {
        }
    }

    public override int LastTickedDecorator
    {
        set
        {
        }
    }

    public override string Name { get; }

    public override bool TickInit { get; }

    /// <summary>
    /// Runs Reset0 to Reset6 in order. Each writes only its own group's fields, so the order does
    /// not change the result. lastTickTime, activeComponent, m_Init and the delegate slots keep
    /// their values.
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
    }

    /// <summary>
    /// Resets one group by number. For example, id 5 runs Reset5, which sets init5 false, idx5 to 0
    /// and rst5 true while groups 0 to 4 and 6 keep their values. An id outside 0 to 6 matches no
    /// case and changes nothing.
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
        }
    }

    /// <summary>
    /// The id is an ActionType or DecoratorType value cast to int. Because both enums meet in one
    /// switch, it compiles only while Stop, StartAnimation, EvadeTarget and Duration have four
    /// different integer values. Any other id is ignored and every slot stays unchanged.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFEvadeTarget = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFDuration = init; break;
        }
    }

    /// <summary>
    /// The static type of the delegate argument decides which overload runs, and so which slot
    /// family is written. A TickForward here fills an ATF slot or DTFDuration.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFDuration = tick; break;
        }
    }

    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFDuration = reset; break;
        }
    }

    /// <summary>
    /// In this short init variant the same four ids land in the AIFS and DIFS slots, so the
    /// TickForward init slots of those behaviours are left untouched.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFSEvadeTarget = init; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DIFSDuration = init; break;
        }
    }

    /// <summary>
    /// For example, an EvadeTarget id with a TickForwardShort argument writes ATFSEvadeTarget and
    /// nothing else.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFSStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFSEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFSDuration = tick; break;
        }
    }

    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFSStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFSStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFSEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFSDuration = reset; break;
        }
    }

    /// <summary>
    /// Only tick and reset have property variants; this one fills the ATFP slots and DTFPDuration.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFPStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFPEvadeTarget = tick; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DTFPDuration = tick; break;
        }
    }

    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFPStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFPEvadeTarget = reset; break;
            case (int)BLBehaviourLibraryPets.DecoratorType.Duration: DRFPDuration = reset; break;
        }
    }

    /// <summary>
    /// Rebuilds all 32 slots, four behaviours times eight delegate kinds. Each slot comes from the
    /// static Tree.Create method for its delegate type, called with the field's own name as the
    /// string. Every slot is overwritten, so delegates set earlier through a Set overload are
    /// replaced; a Set call made after this one overrides a single slot.
    /// </summary>
    public override void ReflectForwards(System.Object target)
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
        AIFEvadeTarget = Tree.CreateInitForward(target, "AIFEvadeTarget");
        AIFSEvadeTarget = Tree.CreateInitForwardShort(target, "AIFSEvadeTarget");
        ATFEvadeTarget = Tree.CreateTickForward(target, "ATFEvadeTarget");
        ATFSEvadeTarget = Tree.CreateTickForwardShort(target, "ATFSEvadeTarget");
        ATFPEvadeTarget = Tree.CreateTickForwardProperty(target, "ATFPEvadeTarget");
        ARFEvadeTarget = Tree.CreateResetForward(target, "ARFEvadeTarget");
        ARFSEvadeTarget = Tree.CreateResetForwardShort(target, "ARFSEvadeTarget");
        ARFPEvadeTarget = Tree.CreateResetForwardProperty(target, "ARFPEvadeTarget");
        DIFDuration = Tree.CreateInitForward(target, "DIFDuration");
        DIFSDuration = Tree.CreateInitForwardShort(target, "DIFSDuration");
        DTFDuration = Tree.CreateTickForward(target, "DTFDuration");
        DTFSDuration = Tree.CreateTickForwardShort(target, "DTFSDuration");
        DTFPDuration = Tree.CreateTickForwardProperty(target, "DTFPDuration");
        DRFDuration = Tree.CreateResetForward(target, "DRFDuration");
        DRFSDuration = Tree.CreateResetForwardShort(target, "DRFSDuration");
        DRFPDuration = Tree.CreateResetForwardProperty(target, "DRFPDuration");
    }

    /// <summary>
    /// Group 0 has no init flag, so its reset zeroes idx0 and raises rst0.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        idx0 = 0;
        rst0 = true;
    }

    /// <summary>
    /// Groups 1 to 4 and 6 reset this way: init flag cleared, rst flag raised.
    /// </summary>
    void Reset1(IAgent agent, Tree sender, object data)
    {
        init1 = false;
        rst1 = true;
    }

    void Reset2(IAgent agent, Tree sender, object data)
    {
        init2 = false;
        rst2 = true;
    }

    void Reset3(IAgent agent, Tree sender, object data)
    {
        init3 = false;
        rst3 = true;
    }

    void Reset4(IAgent agent, Tree sender, object data)
    {
        init4 = false;
        rst4 = true;
    }

    /// <summary>
    /// Besides group 0, group 5 is the only group here with an idx counter, so its reset clears
    /// that counter too.
    /// </summary>
    void Reset5(IAgent agent, Tree sender, object data)
    {
        init5 = false;
        idx5 = 0;
        rst5 = true;
    }

    void Reset6(IAgent agent, Tree sender, object data)
    {
        init6 = false;
        rst6 = true;
    }
}
