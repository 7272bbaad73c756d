/*
 * Holds the per-agent state and sixteen delegate slots of a Behave Tree that uses the pets
 * library's StartAnimation and SeekPlayer actions and no decorator. ReflectForwards fills all
 * slots by name from a target object. The Set overloads replace one slot at a time, picked by an
 * ActionType value and the delegate's type. Reset and ResetAgent restore the five state groups, 0
 * to 4.
 */
using System;
using Behave.Runtime;
public class BTBehaviourLibraryPetsC2T6 : Tree
{
    int activeComponent;
    int activeID;
    float lastTickTime;
    int lastTicked;
    BLBehaviourLibraryPets.ContextType activeContext;
    BLBehaviourLibraryPets.ActionType lastTickedAction;
    BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    /// <summary>
    /// These are StartAnimation's slots; SeekPlayer below has the same eight. Each field name is
    /// reused as the string ReflectForwards passes when creating it.
    /// </summary>
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    TickForward AIFSeekPlayer;
    TickForwardShort AIFSSeekPlayer;
    TickForward ATFSeekPlayer;
    TickForwardShort ATFSSeekPlayer;
    TickForwardProperty ATFPSeekPlayer;
    ResetForward ARFSeekPlayer;
    ResetForwardShort ARFSSeekPlayer;
    ResetForwardProperty ARFPSeekPlayer;
    /// <summary>
    /// Group state: rst0 to rst4, init1 to init4, and idx counters only for groups 0 and 3.
    /// </summary>
    int idx0;
    bool rst0;
    bool init1;
    bool rst1;
    bool init2;
    bool rst2;
    bool init3;
    int idx3;
    bool rst3;
    bool init4;
    bool rst4;
    bool m_Init;

    /// <summary>
    /// Both agent members get the same reference before the optional Reflect call, which happens
    /// only when reflectAgent is true.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T6(IAgent agent, bool reflectAgent)
    {
        _agent = this.agent = agent;
        if (reflectAgent) Reflect(agent);
    }

    internal BTBehaviourLibraryPetsC2T6(IAgent agent)
    {
        _agent = this.agent = agent;
    }

    internal BTBehaviourLibraryPetsC2T6()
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
    /// Resets groups 0 to 4. The delegate slots and the remaining fields, m_Init among them, are
    /// not touched.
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
    /// id 3 runs Reset3, which clears init3 and idx3 and raises rst3. Ids below 0 or above 4 do
    /// nothing.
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
    /// Accepts only the two ActionType ids this tree uses. An id for any other action, Stop for
    /// instance, matches no case, so the call has no effect.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: AIFSeekPlayer = init; break;
        }
    }

    /// <summary>
    /// Fills the TickForward tick slots. The argument's static type is what selects this overload
    /// over the short and property ones.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ATFSeekPlayer = tick; break;
        }
    }

    /// <summary>
    /// Fills the reset slots ARFStartAnimation and ARFSeekPlayer; other ids are dropped.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ARFSeekPlayer = reset; break;
        }
    }

    /// <summary>
    /// Fills the short init slots AIFSStartAnimation and AIFSSeekPlayer.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: AIFSSeekPlayer = init; break;
        }
    }

    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ATFSSeekPlayer = tick; break;
        }
    }

    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFSStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ARFSSeekPlayer = reset; break;
        }
    }

    /// <summary>
    /// Fills the property tick slots; init has no property overload.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ATFPSeekPlayer = tick; break;
        }
    }

    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer: ARFPSeekPlayer = reset; break;
        }
    }

    /// <summary>
    /// Overwrites all sixteen slots, eight per action, each made by the Tree.Create method matching
    /// its delegate type. Earlier Set calls are replaced, and later ones override single slots.
    /// </summary>
    public override void ReflectForwards(System.Object target)
    {
        AIFStartAnimation = Tree.CreateInitForward(target, "AIFStartAnimation");
        AIFSStartAnimation = Tree.CreateInitForwardShort(target, "AIFSStartAnimation");
        ATFStartAnimation = Tree.CreateTickForward(target, "ATFStartAnimation");
        ATFSStartAnimation = Tree.CreateTickForwardShort(target, "ATFSStartAnimation");
        ATFPStartAnimation = Tree.CreateTickForwardProperty(target, "ATFPStartAnimation");
        ARFStartAnimation = Tree.CreateResetForward(target, "ARFStartAnimation");
        ARFSStartAnimation = Tree.CreateResetForwardShort(target, "ARFSStartAnimation");
        ARFPStartAnimation = Tree.CreateResetForwardProperty(target, "ARFPStartAnimation");
        AIFSeekPlayer = Tree.CreateInitForward(target, "AIFSeekPlayer");
        AIFSSeekPlayer = Tree.CreateInitForwardShort(target, "AIFSSeekPlayer");
        ATFSeekPlayer = Tree.CreateTickForward(target, "ATFSeekPlayer");
        ATFSSeekPlayer = Tree.CreateTickForwardShort(target, "ATFSSeekPlayer");
        ATFPSeekPlayer = Tree.CreateTickForwardProperty(target, "ATFPSeekPlayer");
        ARFSeekPlayer = Tree.CreateResetForward(target, "ARFSeekPlayer");
        ARFSSeekPlayer = Tree.CreateResetForwardShort(target, "ARFSSeekPlayer");
        ARFPSeekPlayer = Tree.CreateResetForwardProperty(target, "ARFPSeekPlayer");
    }

    /// <summary>
    /// Group 0 keeps only an idx counter and an rst flag.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        idx0 = 0;
        rst0 = true;
    }

    /// <summary>
    /// Groups 1, 2 and 4 each clear their init flag and raise rst.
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

    /// <summary>
    /// Group 3 is the only group besides group 0 with an idx counter, so three fields are reset
    /// here.
    /// </summary>
    void Reset3(IAgent agent, Tree sender, object data)
    {
        init3 = false;
        idx3 = 0;
        rst3 = true;
    }

    void Reset4(IAgent agent, Tree sender, object data)
    {
        init4 = false;
        rst4 = true;
    }
}
