/*
 * Holds the per-agent state and sixteen delegate slots of a Behave Tree using the pets library's
 * StartAnimation and EvadeTarget actions without a decorator. ReflectForwards sets every slot by
 * name from a target object. The Set overloads change one slot, chosen by an ActionType id
 * together with the delegate's type, and whichever runs later wins. Reset and ResetAgent restore
 * five state groups, 0 to 4.
 */
using System;
using Behave.Runtime;
public class BTBehaviourLibraryPetsC2T8 : Tree
{
    int activeComponent;
    int activeID;
    float lastTickTime;
    int lastTicked;
    BLBehaviourLibraryPets.ContextType activeContext;
    BLBehaviourLibraryPets.ActionType lastTickedAction;
    BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    /// <summary>
    /// These are StartAnimation's eight slots, followed by EvadeTarget's. Each field name is the
    /// exact string ReflectForwards uses when creating it.
    /// </summary>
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
    /// Group state: rst0 to rst4, init1 to init4, and idx counters for groups 0 and 4 only.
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
    /// The agent is stored in both inherited members first; Reflect then runs only when
    /// reflectAgent is true.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T8(IAgent agent, bool reflectAgent)
    {
        _agent = this.agent = agent;
        if (reflectAgent) Reflect(agent);
    }

    internal BTBehaviourLibraryPetsC2T8(IAgent agent)
    {
        _agent = this.agent = agent;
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

    /// <summary>
    /// Resets groups 0 through 4; the slot delegates and m_Init stay as they are.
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
    /// id 4 runs Reset4, which clears init4 and idx4 and raises rst4. An id outside 0 to 4 is
    /// ignored.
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
    /// Accepts only the StartAnimation and EvadeTarget ids. The Stop id, though a valid ActionType,
    /// is not a case here, so passing it does nothing.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFEvadeTarget = init; break;
        }
    }

    /// <summary>
    /// Fills the TickForward tick slots; the overload is chosen by the argument's static delegate
    /// type.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFEvadeTarget = tick; break;
        }
    }

    /// <summary>
    /// Fills the plain ResetForward slots ARFStartAnimation and ARFEvadeTarget.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFEvadeTarget = reset; break;
        }
    }

    /// <summary>
    /// Fills the short init slots, which are separate from the plain AIF ones.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: AIFSStartAnimation = init; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: AIFSEvadeTarget = init; break;
        }
    }

    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFSStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFSEvadeTarget = tick; break;
        }
    }

    /// <summary>
    /// Fills the short reset slots ARFS for the two actions; any other id is dropped.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFSStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFSEvadeTarget = reset; break;
        }
    }

    /// <summary>
    /// Fills the property tick slots ATFPStartAnimation and ATFPEvadeTarget.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ATFPStartAnimation = tick; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ATFPEvadeTarget = tick; break;
        }
    }

    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case (int)BLBehaviourLibraryPets.ActionType.StartAnimation: ARFPStartAnimation = reset; break;
            case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget: ARFPEvadeTarget = reset; break;
        }
    }

    /// <summary>
    /// Replaces all sixteen slots, eight kinds per action, using the Tree.Create method for each
    /// delegate type and the field's name. Any slot set earlier by a Set overload is overwritten.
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
        AIFEvadeTarget = Tree.CreateInitForward(target, "AIFEvadeTarget");
        AIFSEvadeTarget = Tree.CreateInitForwardShort(target, "AIFSEvadeTarget");
        ATFEvadeTarget = Tree.CreateTickForward(target, "ATFEvadeTarget");
        ATFSEvadeTarget = Tree.CreateTickForwardShort(target, "ATFSEvadeTarget");
        ATFPEvadeTarget = Tree.CreateTickForwardProperty(target, "ATFPEvadeTarget");
        ARFEvadeTarget = Tree.CreateResetForward(target, "ARFEvadeTarget");
        ARFSEvadeTarget = Tree.CreateResetForwardShort(target, "ARFSEvadeTarget");
        ARFPEvadeTarget = Tree.CreateResetForwardProperty(target, "ARFPEvadeTarget");
    }

    /// <summary>
    /// Group 0 keeps an idx counter and an rst flag but no init flag.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        idx0 = 0;
        rst0 = true;
    }

    /// <summary>
    /// Groups 1 to 3 clear their init flag and raise rst.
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
    /// Group 4 also zeroes idx4, the second idx counter in this tree.
    /// </summary>
    void Reset4(IAgent agent, Tree sender, object data)
    {
        init4 = false;
        idx4 = 0;
        rst4 = true;
    }
}
