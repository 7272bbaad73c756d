using System;
using Behave.Runtime;
/// <summary>
/// Behaviour tree for one companion-pet context. It keeps eight callback slots each for the Stop,
/// StartAnimation and EvadeTarget actions and the Duration decorator.
/// </summary>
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
    /// Each action or decorator has eight slots: the init and tick forwards in plain and short
    /// form, a property tick forward, and reset forwards in plain, short and property form. A
    /// setter overload picks its slot by the delegate type it is given.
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
    /// Duration is the only decorator in this tree, so its slots begin with D rather than A.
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
    /// The numbered fields follow node numbers 0 to 6 and line up with Reset0 to Reset6. Only nodes
    /// 0 and 5 keep an index, and node 0 has no init flag.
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
    /// <summary>
    /// This flag covers the tree as a whole and is kept apart from the per-node init flags.
    /// </summary>
    bool m_Init;

    /// <summary>
    /// With reflectAgent, the callbacks can be taken from the agent through ReflectForwards instead
    /// of being set one by one.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T5(IAgent agent, bool reflectAgent)
    {
    }

    internal BTBehaviourLibraryPetsC2T5(IAgent agent)
    {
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

    public override void Reset(IAgent agent, Tree sender, object data)
    {
    }

    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
    }

    /// <summary>
    /// The SetInitForward, SetTickForward and SetResetForward overloads share an id argument, so
    /// the same id can reach every slot form.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
    }

    public override void SetTickForward(int id, TickForward tick)
    {
    }

    public override void SetResetForward(int id, ResetForward reset)
    {
    }

    public override void SetInitForward(int id, TickForwardShort init)
    {
    }

    public override void SetTickForward(int id, TickForwardShort tick)
    {
    }

    public override void SetResetForward(int id, ResetForwardShort reset)
    {
    }

    public override void SetTickForward(int id, TickForwardProperty tick)
    {
    }

    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
    }

    public override void ReflectForwards(System.Object target)
    {
    }

    /// <summary>
    /// There is one reset method for each numbered node, from Reset0 to Reset6.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
    }

    void Reset1(IAgent agent, Tree sender, object data)
    {
    }

    void Reset2(IAgent agent, Tree sender, object data)
    {
    }

    void Reset3(IAgent agent, Tree sender, object data)
    {
    }

    void Reset4(IAgent agent, Tree sender, object data)
    {
    }

    void Reset5(IAgent agent, Tree sender, object data)
    {
    }

    void Reset6(IAgent agent, Tree sender, object data)
    {
    }
}
