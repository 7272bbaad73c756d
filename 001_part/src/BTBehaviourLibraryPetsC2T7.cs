using System;
using Behave.Runtime;
/// <summary>
/// Behaviour tree built from the Stop, DieEffect, Wait and TeleportToPlayer actions, with no
/// decorator slots.
/// </summary>
public class BTBehaviourLibraryPetsC2T7 : Tree
{
    int activeComponent;
    int activeID;
    float lastTickTime;
    int lastTicked;
    BLBehaviourLibraryPets.ContextType activeContext;
    BLBehaviourLibraryPets.ActionType lastTickedAction;
    BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    /// <summary>
    /// Every action has the same eight slots: the init and tick forwards in plain and short form, a
    /// property tick forward, and reset forwards in plain, short and property form.
    /// </summary>
    TickForward AIFStop;
    TickForwardShort AIFSStop;
    TickForward ATFStop;
    TickForwardShort ATFSStop;
    TickForwardProperty ATFPStop;
    ResetForward ARFStop;
    ResetForwardShort ARFSStop;
    ResetForwardProperty ARFPStop;
    TickForward AIFDieEffect;
    TickForwardShort AIFSDieEffect;
    TickForward ATFDieEffect;
    TickForwardShort ATFSDieEffect;
    TickForwardProperty ATFPDieEffect;
    ResetForward ARFDieEffect;
    ResetForwardShort ARFSDieEffect;
    ResetForwardProperty ARFPDieEffect;
    /// <summary>
    /// Wait is held as an action here, so it has its own slots and is not a decorator.
    /// </summary>
    TickForward AIFWait;
    TickForwardShort AIFSWait;
    TickForward ATFWait;
    TickForwardShort ATFSWait;
    TickForwardProperty ATFPWait;
    ResetForward ARFWait;
    ResetForwardShort ARFSWait;
    ResetForwardProperty ARFPWait;
    TickForward AIFTeleportToPlayer;
    TickForwardShort AIFSTeleportToPlayer;
    TickForward ATFTeleportToPlayer;
    TickForwardShort ATFSTeleportToPlayer;
    TickForwardProperty ATFPTeleportToPlayer;
    ResetForward ARFTeleportToPlayer;
    ResetForwardShort ARFSTeleportToPlayer;
    ResetForwardProperty ARFPTeleportToPlayer;
    /// <summary>
    /// The per-node fields cover nodes 0 to 4 and line up with Reset0 to Reset4. Only node 0 keeps
    /// an index, and it has no init flag.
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
    bool m_Init;

    /// <summary>
    /// With reflectAgent, the callbacks can be taken from the agent through ReflectForwards.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T7(IAgent agent, bool reflectAgent)
    {
    }

    internal BTBehaviourLibraryPetsC2T7(IAgent agent)
    {
    }

    internal BTBehaviourLibraryPetsC2T7()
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
