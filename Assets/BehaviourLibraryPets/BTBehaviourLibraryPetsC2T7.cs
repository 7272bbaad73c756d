/*
 * Holds the per-agent state and delegate slots of a Behave Tree built from four pets library
 * actions, Stop, DieEffect, Wait and TeleportToPlayer, with no decorator. Each action owns eight
 * slots for init, tick and reset delegates in plain, short and property forms. ReflectForwards
 * fills all 32 by name from a target object, and the Set overloads replace them one at a time by
 * ActionType id and delegate type. Reset and ResetAgent restore five state groups, 0 to 4, of
 * which only group 0 has an idx counter.
 */
using System;
using Behave.Runtime;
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
    /// These are Stop's slots. DieEffect, Wait and TeleportToPlayer follow with the same eight
    /// kinds in the same order, and every field name doubles as the string ReflectForwards passes
    /// for it.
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
    /// Group state: idx0 and rst0 for group 0, and an init and rst flag pair for each of groups 1
    /// to 4.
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
    /// agent and _agent receive the same reference; Reflect then runs only if reflectAgent is true.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T7(IAgent agent, bool reflectAgent)
    {
        _agent = this.agent = agent;
        if (reflectAgent) Reflect(agent);
    }

    /// <summary>
    /// There is no Reflect call, so the slots are left for ReflectForwards or the Set overloads.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T7(IAgent agent)
    {
        _agent = this.agent = agent;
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

    /// <summary>
    /// Calls Reset0 to Reset4. Each touches only its own group, so running them in another order
    /// would give the same state. m_Init, lastTickTime and the slots keep their values.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        Reset0(agent, sender, data);
        Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
        Reset4(agent, sender, data);
    }

    /// <summary>
    /// Resets one group by number. id 0 zeroes idx0 and raises rst0; ids 1 to 4 clear that group's
    /// init flag and raise its rst flag; any other id changes nothing.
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
        }
    }

    /// <summary>
    /// All four ids are ActionType values in one switch, which compiles only if Stop, DieEffect,
    /// Wait and TeleportToPlayer have distinct integer values. An id matching none of the four,
    /// such as a DecoratorType value with a different integer, leaves all slots unchanged.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.DieEffect: AIFDieEffect = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFWait = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: AIFTeleportToPlayer = init; break;
        }
    }

    /// <summary>
    /// Fills the plain TickForward tick slots. Passing a TickForwardShort or TickForwardProperty
    /// instead selects another overload and so a different slot family.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFDieEffect = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFTeleportToPlayer = tick; break;
        }
    }

    /// <summary>
    /// For instance, the Wait id with a ResetForward argument writes ARFWait only.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFDieEffect = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFTeleportToPlayer = reset; break;
        }
    }

    /// <summary>
    /// Fills the short init slots AIFS. They are kept apart from the AIF slots, so setting one
    /// leaves the other as it was.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: AIFSStop = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.DieEffect: AIFSDieEffect = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: AIFSWait = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: AIFSTeleportToPlayer = init; break;
        }
    }

    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFSStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFSDieEffect = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFSWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFSTeleportToPlayer = tick; break;
        }
    }

    /// <summary>
    /// Fills the short reset slots ARFS for the same four ids.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFSStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFSDieEffect = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFSWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFSTeleportToPlayer = reset; break;
        }
    }

    /// <summary>
    /// Fills the property tick slots ATFP, which have no init counterpart.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ATFPStop = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ATFPDieEffect = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ATFPWait = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ATFPTeleportToPlayer = tick; break;
        }
    }

    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.Stop: ARFPStop = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.DieEffect: ARFPDieEffect = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.Wait: ARFPWait = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.TeleportToPlayer: ARFPTeleportToPlayer = reset; break;
        }
    }

    /// <summary>
    /// Creates all 32 slots from target with the Tree.Create method that matches each delegate
    /// type, passing the field's own name. It replaces every slot, so to keep a delegate installed
    /// by a Set overload, make that call after this one.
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
        AIFDieEffect = Tree.CreateInitForward(target, "AIFDieEffect");
        AIFSDieEffect = Tree.CreateInitForwardShort(target, "AIFSDieEffect");
        ATFDieEffect = Tree.CreateTickForward(target, "ATFDieEffect");
        ATFSDieEffect = Tree.CreateTickForwardShort(target, "ATFSDieEffect");
        ATFPDieEffect = Tree.CreateTickForwardProperty(target, "ATFPDieEffect");
        ARFDieEffect = Tree.CreateResetForward(target, "ARFDieEffect");
        ARFSDieEffect = Tree.CreateResetForwardShort(target, "ARFSDieEffect");
        ARFPDieEffect = Tree.CreateResetForwardProperty(target, "ARFPDieEffect");
        AIFWait = Tree.CreateInitForward(target, "AIFWait");
        AIFSWait = Tree.CreateInitForwardShort(target, "AIFSWait");
        ATFWait = Tree.CreateTickForward(target, "ATFWait");
        ATFSWait = Tree.CreateTickForwardShort(target, "ATFSWait");
        ATFPWait = Tree.CreateTickForwardProperty(target, "ATFPWait");
        ARFWait = Tree.CreateResetForward(target, "ARFWait");
        ARFSWait = Tree.CreateResetForwardShort(target, "ARFSWait");
        ARFPWait = Tree.CreateResetForwardProperty(target, "ARFPWait");
        AIFTeleportToPlayer = Tree.CreateInitForward(target, "AIFTeleportToPlayer");
        AIFSTeleportToPlayer = Tree.CreateInitForwardShort(target, "AIFSTeleportToPlayer");
        ATFTeleportToPlayer = Tree.CreateTickForward(target, "ATFTeleportToPlayer");
        ATFSTeleportToPlayer = Tree.CreateTickForwardShort(target, "ATFSTeleportToPlayer");
        ATFPTeleportToPlayer = Tree.CreateTickForwardProperty(target, "ATFPTeleportToPlayer");
        ARFTeleportToPlayer = Tree.CreateResetForward(target, "ARFTeleportToPlayer");
        ARFSTeleportToPlayer = Tree.CreateResetForwardShort(target, "ARFSTeleportToPlayer");
        ARFPTeleportToPlayer = Tree.CreateResetForwardProperty(target, "ARFPTeleportToPlayer");
    }

    /// <summary>
    /// Group 0 has no init flag, and idx0 is the only counter in this tree.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        idx0 = 0;
        rst0 = true;
    }

    /// <summary>
    /// Groups 1 to 4 reset the same way: init flag to false, rst flag to true.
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

    /// <summary>
    /// This is the last group Reset calls, and it has no idx counter to clear.
    /// </summary>
    void Reset4(IAgent agent, Tree sender, object data)
    {
        init4 = false;
        rst4 = true;
    }
}
