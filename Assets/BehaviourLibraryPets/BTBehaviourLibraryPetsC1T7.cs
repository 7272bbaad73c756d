/*
 * Defines a four-slot behaviour tree for the pets library. The agent constructor binds the agent's
 * BLBehaviourLibraryPets context and fills slots 0 to 3 with Stop, DieEffect, Wait and
 * TeleportToPlayer. Each Gate call hands the work to the base TickComponents and passes idx0 by
 * reference, so the position it writes back is kept for the next tick. Reset and ResetAgent route
 * into five private reset methods keyed by id: Reset0 clears the context's prevIdle and every
 * flag, Reset1 to Reset3 turn a set init flag into a set rst flag, and Reset4 rewinds idx0 while
 * raising every rst flag.
 */
using Behave.Runtime;
using Behave.Runtime.Runnables;
public class BTBehaviourLibraryPetsC1T7 : Behave.Runtime.Tree {

    /// <summary>
    /// Always reports context 0, whatever state the tree is in.
    /// </summary>
    public override int ActiveContext {
        get {
            return 0;
        }
    }

    /// <summary>
    /// Requested tick rate for this tree. At 1.0 it is ticked about once per second, far slower
    /// than the 60 used by C2T0.
    /// </summary>
    public override float Frequency {
        get {
            return 1.0f;
        }
    }

    /// <summary>
    /// The setter discards the value, so runtime writes to it leave no trace in this class.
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
    private Behave.Runtime.TickForward AIFStop;
    private Behave.Runtime.TickForwardShort AIFSStop;
    private Behave.Runtime.TickForward ATFStop;
    private Behave.Runtime.TickForwardShort ATFSStop;
    private Behave.Runtime.TickForwardProperty ATFPStop;
    private Behave.Runtime.ResetForward ARFStop;
    private Behave.Runtime.ResetForwardShort ARFSStop;
    private Behave.Runtime.ResetForwardProperty ARFPStop;
    private Behave.Runtime.TickForward AIFDieEffect;
    private Behave.Runtime.TickForwardShort AIFSDieEffect;
    private Behave.Runtime.TickForward ATFDieEffect;
    private Behave.Runtime.TickForwardShort ATFSDieEffect;
    private Behave.Runtime.TickForwardProperty ATFPDieEffect;
    private Behave.Runtime.ResetForward ARFDieEffect;
    private Behave.Runtime.ResetForwardShort ARFSDieEffect;
    private Behave.Runtime.ResetForwardProperty ARFPDieEffect;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForwardShort AIFSWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.TickForwardShort ATFSWait;
    private Behave.Runtime.TickForwardProperty ATFPWait;
    private Behave.Runtime.ResetForward ARFWait;
    private Behave.Runtime.ResetForwardShort ARFSWait;
    private Behave.Runtime.ResetForwardProperty ARFPWait;
    private Behave.Runtime.TickForward AIFTeleportToPlayer;
    private Behave.Runtime.TickForwardShort AIFSTeleportToPlayer;
    private Behave.Runtime.TickForward ATFTeleportToPlayer;
    private Behave.Runtime.TickForwardShort ATFSTeleportToPlayer;
    private Behave.Runtime.TickForwardProperty ATFPTeleportToPlayer;
    private Behave.Runtime.ResetForward ARFTeleportToPlayer;
    private Behave.Runtime.ResetForwardShort ARFSTeleportToPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPTeleportToPlayer;
    /// <summary>
    /// Position in the component list, shared by Gate through TickComponents and by Reset0 and
    /// Reset4, which both set it back to 0.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Flags paired by reset id: no method in this class sets an init flag to true, it only clears
    /// them, while the rst flags are set true by Reset1 to Reset4 and false by Reset0.
    /// </summary>
    private bool rst0;
    private bool init1;
    private bool rst1;
    private bool init2;
    private bool rst2;
    private bool init3;
    private bool rst3;
    private bool init4;
    private bool rst4;

    /// <summary>
    /// Only forwards the agent to the base: unlike the other constructors it fills no component
    /// slots, leaves context unset and does not use reflectAgent.
    /// </summary>
    internal BTBehaviourLibraryPetsC1T7(Behave.Runtime.IAgent agent, bool reflectAgent) :
        base(agent) {}

    /// <summary>
    /// Fetches the context from the agent; Reset0 writes prevIdle through this.context, so it
    /// depends on the context this constructor fetches.
    /// </summary>
    internal BTBehaviourLibraryPetsC1T7(Behave.Runtime.IAgent agent) : base(agent) {
        this.root = this;
        this.context = agent.GetCtx<BLBehaviourLibraryPets.ContextType>();
        // The count must stay in step with the slots filled below; each action's slot index runs
        // from 0 for Stop to 3 for TeleportToPlayer.
        this.m_NumComponents = 4;
        this.m_Components[0] = BLBehaviourLibraryPets.ActionType.Stop;
        this.m_Components[1] = BLBehaviourLibraryPets.ActionType.DieEffect;
        this.m_Components[2] = BLBehaviourLibraryPets.ActionType.Wait;
        this.m_Components[3] = BLBehaviourLibraryPets.ActionType.TeleportToPlayer;
        this.lastTicked = -1;
        this.lastTickTime = -1f;
    }

    /// <summary>
    /// Same slot setup as the agent constructor, but no context is fetched.
    /// </summary>
    internal BTBehaviourLibraryPetsC1T7() : base() {
        this.root = this;
        this.m_NumComponents = 4;
        this.m_Components[0] = BLBehaviourLibraryPets.ActionType.Stop;
        this.m_Components[1] = BLBehaviourLibraryPets.ActionType.DieEffect;
        this.m_Components[2] = BLBehaviourLibraryPets.ActionType.Wait;
        this.m_Components[3] = BLBehaviourLibraryPets.ActionType.TeleportToPlayer;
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
        // Only id chooses the branch; any id outside 0 to 4 falls to default and changes nothing.
        switch(id)
        {
        case 0: this.Reset0(agent, sender, data); break;
        case 1: this.Reset1(agent, sender, data); break;
        case 2: this.Reset2(agent, sender, data); break;
        case 3: this.Reset3(agent, sender, data); break;
        case 4: this.Reset4(agent, sender, data); break;
        default: break;
        }
    }

    /// <summary>
    /// No id has a case, so this and every other Set...Forward overload returns without storing the
    /// delegate it is given.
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
    /// Ignores tree and data; the result is whatever TickComponents returns, and it may move idx0
    /// through the reference.
    /// </summary>
    protected override Behave.Runtime.BehaveResult Gate(Behave.Runtime.Tree tree, Behave.Runtime.IAgent agent, bool init, object data) {
        return this.TickComponents(agent, init, ref this.idx0);
    }

    /// <summary>
    /// Sets the context's prevIdle to 0 in addition to rewinding idx0 and clearing every init and
    /// rst flag; no other reset method touches the shared context.
    /// </summary>
    private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.context.prevIdle = default(float);
        this.idx0 = 0;
        this.rst0 = false;
        this.init1 = false;
        this.rst1 = false;
        this.init2 = false;
        this.rst2 = false;
        this.init3 = false;
        this.rst3 = false;
        this.init4 = false;
        this.rst4 = false;
    }

    private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // rst1 ends true only if init1 was set: with init1 true the call leaves init1 false and
        // rst1 true, and with init1 false it leaves rst1 false. Reset2 and Reset3 follow the same
        // pattern for their own pairs.
        this.rst1 = false;
        if(init1 == true) {
            this.init1 = false;
            this.rst1 = true;
        }
    }

    private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.rst2 = false;
        if(init2 == true) {
            this.init2 = false;
            this.rst2 = true;
        }
    }

    private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.rst3 = false;
        if(init3 == true) {
            this.init3 = false;
            this.rst3 = true;
        }
    }

    private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Rewinds idx0 and raises all five rst flags, but unlike Reset0 it leaves every init flag
        // and the context as they were.
        this.idx0 = 0;
        this.rst0 = true;
        this.rst1 = true;
        this.rst2 = true;
        this.rst3 = true;
        this.rst4 = true;
    }
}
