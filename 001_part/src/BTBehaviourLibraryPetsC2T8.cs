using System;
using Behave.Runtime;
/// <summary>
/// Behaviour tree that uses the StartAnimation and EvadeTarget actions. Unlike the tree with the
/// same actions and a Duration decorator, it has no decorator slots.
/// </summary>
public class BTBehaviourLibraryPetsC2T8 : Tree
{
    int activeComponent;
    int activeID;
    float lastTickTime;
    int lastTicked;
    BLBehaviourLibraryPets.ContextType activeContext;
    BLBehaviourLibraryPets.ActionType lastTickedAction;
    BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    /// <summary>
    /// EvadeTarget has the same eight slot forms as StartAnimation. The slot is chosen by the
    /// delegate type passed to a setter.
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
    /// The per-node fields cover nodes 0 to 4 and match Reset0 to Reset4. Nodes 0 and 4 keep an
    /// index, and node 0 has no init flag.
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
    int idx4;
    bool rst4;
    bool m_Init;

    /// <summary>
    /// With reflectAgent, the callbacks can be taken from the agent through ReflectForwards.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T8(IAgent agent, bool reflectAgent)
    {
    }

    internal BTBehaviourLibraryPetsC2T8(IAgent agent)
    {
    }

    internal BTBehaviourLibraryPetsC2T8()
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
    /// There is one reset method for each numbered node, from Reset0 to Reset4.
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
}
