/*
 * Holds a two-slot behaviour tree for the pets library, bound to the agent's context when built
 * with an agent. Gate passes idx0 by reference to the base TickComponents, so the index it writes
 * back is kept for the next tick. ResetAgent maps ids 0 to 2 onto Reset0, Reset1 and Reset2:
 * Reset0 clears idx0 and all flags, Reset1 converts a set init1 into a set rst1, and Reset2
 * rewinds idx0 while raising rst0 to rst2.
 */
using Behave.Runtime;
using Behave.Runtime.Runnables;
/// <summary>
/// Two-action tree: StartAnimation, then EvadeTarget. Unlike C1T7 and C2T0, its Reset0 writes
/// nothing to the shared context.
/// </summary>
public class BTBehaviourLibraryPetsC1T8 : Behave.Runtime.Tree {

    /// <summary>
    /// Always context 0.
    /// </summary>
    public override int ActiveContext {
        get {
            return 0;
        }
    }

    /// <summary>
    /// Ticked about once per second, the same rate as C1T7.
    /// </summary>
    public override float Frequency {
        get {
            return 1.0f;
        }
    }

    /// <summary>
    /// The setter drops the value; nothing in this class records the last ticked action.
    /// </summary>
    public override int LastTickedAction {
        set { }
    }

    public override int LastTickedDecorator {
        set { }
    }

    public override string Name {
        get {
            return "BehaviourLibraryPets/BehaviourLibraryPets";
        }
    }

    public override bool TickInit {
        get {
            return false;
        }
    }

    private int activeComponent;
    private int activeID;
    private float lastTickTime;
    private int lastTicked;
    private  BLBehaviourLibraryPets.ContextType activeContext;
    private  BLBehaviourLibraryPets.ActionType lastTickedAction;
    private  BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    private bool m_Init;
    private Behave.Runtime.TickForward AIFStartAnimation;
    private Behave.Runtime.TickForwardShort AIFSStartAnimation;
    private Behave.Runtime.TickForward ATFStartAnimation;
    private Behave.Runtime.TickForwardShort ATFSStartAnimation;
    private Behave.Runtime.TickForwardProperty ATFPStartAnimation;
    private Behave.Runtime.ResetForward ARFStartAnimation;
    private Behave.Runtime.ResetForwardShort ARFSStartAnimation;
    private Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
    private Behave.Runtime.TickForward AIFEvadeTarget;
    private Behave.Runtime.TickForwardShort AIFSEvadeTarget;
    private Behave.Runtime.TickForward ATFEvadeTarget;
    private Behave.Runtime.TickForwardShort ATFSEvadeTarget;
    private Behave.Runtime.TickForwardProperty ATFPEvadeTarget;
    private Behave.Runtime.ResetForward ARFEvadeTarget;
    private Behave.Runtime.ResetForwardShort ARFSEvadeTarget;
    private Behave.Runtime.ResetForwardProperty ARFPEvadeTarget;
    /// <summary>
    /// Component index shared by Gate and the resets; both Reset0 and Reset2 set it back to 0.
    /// </summary>
    private int idx0;
    /// <summary>
    /// One rst flag per reset id, plus init flags for ids 1 and 2; init2 is cleared by Reset0, but
    /// no reset method here tests it.
    /// </summary>
    private bool rst0;
    private bool init1;
    private bool rst1;
    private bool init2;
    private bool rst2;

    /// <summary>
    /// Calls only the base constructor: it fills no slots, fetches no context and does not use
    /// reflectAgent.
    /// </summary>
    internal BTBehaviourLibraryPetsC1T8(Behave.Runtime.IAgent agent, bool reflectAgent) :
        base(agent) {}

    internal BTBehaviourLibraryPetsC1T8(Behave.Runtime.IAgent agent) : base(agent) {
        this.root = this;
        this.context = agent.GetCtx<BLBehaviourLibraryPets.ContextType>();
        // A count of 2 must stay in step with the two slots filled below: StartAnimation in slot 0
        // and EvadeTarget in slot 1.
        this.m_NumComponents = 2;
        this.m_Components[0] = BLBehaviourLibraryPets.ActionType.StartAnimation;
        this.m_Components[1] = BLBehaviourLibraryPets.ActionType.EvadeTarget;
        this.lastTicked = -1;
        this.lastTickTime = -1f;
    }

    /// <summary>
    /// Same slots as the agent constructor, but no context is fetched.
    /// </summary>
    internal BTBehaviourLibraryPetsC1T8() : base() {
        this.root = this;
        this.m_NumComponents = 2;
        this.m_Components[0] = BLBehaviourLibraryPets.ActionType.StartAnimation;
        this.m_Components[1] = BLBehaviourLibraryPets.ActionType.EvadeTarget;
        this.lastTicked = -1;
        this.lastTickTime = -1f;
    }

    /// <summary>
    /// A full reset does exactly what ResetAgent does with id 0.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.Reset0(agent, sender, data);
    }

    public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Ids other than 0, 1 and 2 fall to default and change nothing.
        switch(id)
        {
        case 0: this.Reset0(agent, sender, data); break;
        case 1: this.Reset1(agent, sender, data); break;
        case 2: this.Reset2(agent, sender, data); break;
        default: break;
        }
    }

    /// <summary>
    /// No id has a case, so each Set...Forward overload returns without storing its delegate.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForward init) {
        switch (id) {
            default: return;
        }
    }

    public override void SetTickForward(int id, Behave.Runtime.TickForward tick) {
        switch (id) {
            default: return;
        }
    }

    public override void SetResetForward(int id, Behave.Runtime.ResetForward reset) {
        switch (id) {
            default: return;
        }
    }

    public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init) {
        switch (id) {
            default: return;
        }
    }

    public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick) {
        switch (id) {
            default: return;
        }
    }

    public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset) {
        switch (id) {
            default: return;
        }
    }

    public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick) {
        switch (id) {
            default: return;
        }
    }

    public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset) {
        switch (id) {
            default: return;
        }
    }

    public override void ReflectForwards(object target) {}

    /// <summary>
    /// tree and data are not passed on; TickComponents receives the agent, the init flag and idx0
    /// by reference.
    /// </summary>
    protected override Behave.Runtime.BehaveResult Gate(Behave.Runtime.Tree tree, Behave.Runtime.IAgent agent, bool init, object data) {
        return this.TickComponents(agent, init, ref this.idx0);
    }

    /// <summary>
    /// Returns the tree to its starting state, with index 0 and every init and rst flag false.
    /// </summary>
    private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.idx0 = 0;
        this.rst0 = false;
        this.init1 = false;
        this.rst1 = false;
        this.init2 = false;
        this.rst2 = false;
    }

    private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // With init1 true the call leaves init1 false and rst1 true; with init1 false it leaves
        // rst1 false.
        this.rst1 = false;
        if(init1 == true) {
            this.init1 = false;
            this.rst1 = true;
        }
    }

    private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // The highest id rewinds everything at once: idx0 goes to 0 and rst0 to rst2 become true,
        // while init1 and init2 keep their values.
        this.idx0 = 0;
        this.rst0 = true;
        this.rst1 = true;
        this.rst2 = true;
    }
}
