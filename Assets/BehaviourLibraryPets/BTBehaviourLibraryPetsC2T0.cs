/*
 * Holds the per-agent state of a pet behaviour tree and provides the reset hooks the Behave
 * runtime calls to clear that state. The constructor that takes only an agent fetches the agent's
 * context and fills a table of 26 component types, actions first and decorators after. Each tick
 * goes through Gate, which passes idx0 by reference to the base TickComponents. A reset is either
 * the full Reset, which runs Reset0 and then Reset2, or a single ResetN picked by id in
 * ResetAgent. Node state is kept in numbered idx, init, rst and ref fields, while several ResetN
 * methods clear timers, targets and random picks on the context instead.
 */
using Behave.Runtime;
using Behave.Runtime.Runnables;
public partial class BTBehaviourLibraryPetsC2T0 : Behave.Runtime.Tree {

    /// <summary>
    /// This is the main pet tree. It ticks at 60, and its 26 components combine actions with
    /// decorators for range, health and creative checks.
    /// </summary>
    public override int ActiveContext {
        get {
            // The getter returns a fixed 0 and does not read the activeContext field.
            return 0;
        }
    }

    /// <summary>
    /// Ticked about 60 times per second, which is much finer than C1T7 and C1T8.
    /// </summary>
    public override float Frequency {
        get {
            return 60.0f;
        }
    }

    public override int LastTickedAction {
        // The property has no getter and the setter drops its value, so assigning LastTickedAction
        // changes no field, lastTickedAction included.
        set { }
    }

    public override int LastTickedDecorator {
        // As with LastTickedAction, the value is dropped and lastTickedDecorator keeps its
        // default.
        set { }
    }

    public override string Name {
        get {
            // All three trees in this library return this same string, so Name alone does not tell
            // them apart.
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
    /// <summary>
    /// The agent constructor sets lastTickTime and lastTicked to -1, while the reflectAgent
    /// constructor leaves both at their default 0, so their start values depend on which
    /// constructor built the tree.
    /// </summary>
    private float lastTickTime;
    private int lastTicked;
    private  BLBehaviourLibraryPets.ContextType activeContext;
    private  BLBehaviourLibraryPets.ActionType lastTickedAction;
    private  BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    private bool m_Init;
    /// <summary>
    /// Each action gets eight forward fields. The AIF and AIFS pair have the TickForward and
    /// TickForwardShort types that SetInitForward accepts, and the ATF and ARF groups match the
    /// SetTickForward and SetResetForward overloads. Those overloads have no cases, so they never
    /// write any of these fields.
    /// </summary>
    private Behave.Runtime.TickForward AIFStop;
    private Behave.Runtime.TickForwardShort AIFSStop;
    private Behave.Runtime.TickForward ATFStop;
    private Behave.Runtime.TickForwardShort ATFSStop;
    private Behave.Runtime.TickForwardProperty ATFPStop;
    private Behave.Runtime.ResetForward ARFStop;
    private Behave.Runtime.ResetForwardShort ARFSStop;
    private Behave.Runtime.ResetForwardProperty ARFPStop;
    private Behave.Runtime.TickForward AIFStartAnimation;
    private Behave.Runtime.TickForwardShort AIFSStartAnimation;
    private Behave.Runtime.TickForward ATFStartAnimation;
    private Behave.Runtime.TickForwardShort ATFSStartAnimation;
    private Behave.Runtime.TickForwardProperty ATFPStartAnimation;
    private Behave.Runtime.ResetForward ARFStartAnimation;
    private Behave.Runtime.ResetForwardShort ARFSStartAnimation;
    private Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForwardShort AIFSWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.TickForwardShort ATFSWait;
    private Behave.Runtime.TickForwardProperty ATFPWait;
    private Behave.Runtime.ResetForward ARFWait;
    private Behave.Runtime.ResetForwardShort ARFSWait;
    private Behave.Runtime.ResetForwardProperty ARFPWait;
    private Behave.Runtime.TickForward AIFWalkRandomDir;
    private Behave.Runtime.TickForwardShort AIFSWalkRandomDir;
    private Behave.Runtime.TickForward ATFWalkRandomDir;
    private Behave.Runtime.TickForwardShort ATFSWalkRandomDir;
    private Behave.Runtime.TickForwardProperty ATFPWalkRandomDir;
    private Behave.Runtime.ResetForward ARFWalkRandomDir;
    private Behave.Runtime.ResetForwardShort ARFSWalkRandomDir;
    private Behave.Runtime.ResetForwardProperty ARFPWalkRandomDir;
    /// <summary>
    /// The lowercase stop is a separate action from Stop, and each has its own set of forwards and
    /// its own component slot.
    /// </summary>
    private Behave.Runtime.TickForward AIFstop;
    private Behave.Runtime.TickForwardShort AIFSstop;
    private Behave.Runtime.TickForward ATFstop;
    private Behave.Runtime.TickForwardShort ATFSstop;
    private Behave.Runtime.TickForwardProperty ATFPstop;
    private Behave.Runtime.ResetForward ARFstop;
    private Behave.Runtime.ResetForwardShort ARFSstop;
    private Behave.Runtime.ResetForwardProperty ARFPstop;
    private Behave.Runtime.TickForward AIFSeekTarget;
    private Behave.Runtime.TickForwardShort AIFSSeekTarget;
    private Behave.Runtime.TickForward ATFSeekTarget;
    private Behave.Runtime.TickForwardShort ATFSSeekTarget;
    private Behave.Runtime.TickForwardProperty ATFPSeekTarget;
    private Behave.Runtime.ResetForward ARFSeekTarget;
    private Behave.Runtime.ResetForwardShort ARFSSeekTarget;
    private Behave.Runtime.ResetForwardProperty ARFPSeekTarget;
    private Behave.Runtime.TickForward AIFSeekPlayer;
    private Behave.Runtime.TickForwardShort AIFSSeekPlayer;
    private Behave.Runtime.TickForward ATFSeekPlayer;
    private Behave.Runtime.TickForwardShort ATFSSeekPlayer;
    private Behave.Runtime.TickForwardProperty ATFPSeekPlayer;
    private Behave.Runtime.ResetForward ARFSeekPlayer;
    private Behave.Runtime.ResetForwardShort ARFSSeekPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPSeekPlayer;
    private Behave.Runtime.TickForward AIFDieEffect;
    private Behave.Runtime.TickForwardShort AIFSDieEffect;
    private Behave.Runtime.TickForward ATFDieEffect;
    private Behave.Runtime.TickForwardShort ATFSDieEffect;
    private Behave.Runtime.TickForwardProperty ATFPDieEffect;
    private Behave.Runtime.ResetForward ARFDieEffect;
    private Behave.Runtime.ResetForwardShort ARFSDieEffect;
    private Behave.Runtime.ResetForwardProperty ARFPDieEffect;
    private Behave.Runtime.TickForward AIFTeleportToPlayer;
    private Behave.Runtime.TickForwardShort AIFSTeleportToPlayer;
    private Behave.Runtime.TickForward ATFTeleportToPlayer;
    private Behave.Runtime.TickForwardShort ATFSTeleportToPlayer;
    private Behave.Runtime.TickForwardProperty ATFPTeleportToPlayer;
    private Behave.Runtime.ResetForward ARFTeleportToPlayer;
    private Behave.Runtime.ResetForwardShort ARFSTeleportToPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPTeleportToPlayer;
    private Behave.Runtime.TickForward AIFNotifyDeath;
    private Behave.Runtime.TickForwardShort AIFSNotifyDeath;
    private Behave.Runtime.TickForward ATFNotifyDeath;
    private Behave.Runtime.TickForwardShort ATFSNotifyDeath;
    private Behave.Runtime.TickForwardProperty ATFPNotifyDeath;
    private Behave.Runtime.ResetForward ARFNotifyDeath;
    private Behave.Runtime.ResetForwardShort ARFSNotifyDeath;
    private Behave.Runtime.ResetForwardProperty ARFPNotifyDeath;
    private Behave.Runtime.TickForward AIFPetLoseExperience;
    private Behave.Runtime.TickForwardShort AIFSPetLoseExperience;
    private Behave.Runtime.TickForward ATFPetLoseExperience;
    private Behave.Runtime.TickForwardShort ATFSPetLoseExperience;
    private Behave.Runtime.TickForwardProperty ATFPPetLoseExperience;
    private Behave.Runtime.ResetForward ARFPetLoseExperience;
    private Behave.Runtime.ResetForwardShort ARFSPetLoseExperience;
    private Behave.Runtime.ResetForwardProperty ARFPPetLoseExperience;
    private Behave.Runtime.TickForward AIFDestroy;
    private Behave.Runtime.TickForwardShort AIFSDestroy;
    private Behave.Runtime.TickForward ATFDestroy;
    private Behave.Runtime.TickForwardShort ATFSDestroy;
    private Behave.Runtime.TickForwardProperty ATFPDestroy;
    private Behave.Runtime.ResetForward ARFDestroy;
    private Behave.Runtime.ResetForwardShort ARFSDestroy;
    private Behave.Runtime.ResetForwardProperty ARFPDestroy;
    private Behave.Runtime.TickForward AIFEvadeTarget;
    private Behave.Runtime.TickForwardShort AIFSEvadeTarget;
    private Behave.Runtime.TickForward ATFEvadeTarget;
    private Behave.Runtime.TickForwardShort ATFSEvadeTarget;
    private Behave.Runtime.TickForwardProperty ATFPEvadeTarget;
    private Behave.Runtime.ResetForward ARFEvadeTarget;
    private Behave.Runtime.ResetForwardShort ARFSEvadeTarget;
    private Behave.Runtime.ResetForwardProperty ARFPEvadeTarget;
    private Behave.Runtime.TickForward AIFAttack;
    private Behave.Runtime.TickForwardShort AIFSAttack;
    private Behave.Runtime.TickForward ATFAttack;
    private Behave.Runtime.TickForwardShort ATFSAttack;
    private Behave.Runtime.TickForwardProperty ATFPAttack;
    private Behave.Runtime.ResetForward ARFAttack;
    private Behave.Runtime.ResetForwardShort ARFSAttack;
    private Behave.Runtime.ResetForwardProperty ARFPAttack;
    private Behave.Runtime.TickForward AIFPetExperience;
    private Behave.Runtime.TickForwardShort AIFSPetExperience;
    private Behave.Runtime.TickForward ATFPetExperience;
    private Behave.Runtime.TickForwardShort ATFSPetExperience;
    private Behave.Runtime.TickForwardProperty ATFPPetExperience;
    private Behave.Runtime.ResetForward ARFPetExperience;
    private Behave.Runtime.ResetForwardShort ARFSPetExperience;
    private Behave.Runtime.ResetForwardProperty ARFPPetExperience;
    private Behave.Runtime.TickForward AIFFacePlayer;
    private Behave.Runtime.TickForwardShort AIFSFacePlayer;
    private Behave.Runtime.TickForward ATFFacePlayer;
    private Behave.Runtime.TickForwardShort ATFSFacePlayer;
    private Behave.Runtime.TickForwardProperty ATFPFacePlayer;
    private Behave.Runtime.ResetForward ARFFacePlayer;
    private Behave.Runtime.ResetForwardShort ARFSFacePlayer;
    private Behave.Runtime.ResetForwardProperty ARFPFacePlayer;
    /// <summary>
    /// Decorator forwards. These use the D prefix, where the action forwards above use A.
    /// </summary>
    private Behave.Runtime.TickForward DIFDuration;
    /// <summary>
    /// Each decorator has the same eight-field layout as the actions, and no Set*Forward case
    /// writes these fields either.
    /// </summary>
    private Behave.Runtime.TickForwardShort DIFSDuration;
    private Behave.Runtime.TickForward DTFDuration;
    private Behave.Runtime.TickForwardShort DTFSDuration;
    private Behave.Runtime.TickForwardProperty DTFPDuration;
    private Behave.Runtime.ResetForward DRFDuration;
    private Behave.Runtime.ResetForwardShort DRFSDuration;
    private Behave.Runtime.ResetForwardProperty DRFPDuration;
    private Behave.Runtime.TickForward DIFIfRandom;
    private Behave.Runtime.TickForwardShort DIFSIfRandom;
    private Behave.Runtime.TickForward DTFIfRandom;
    private Behave.Runtime.TickForwardShort DTFSIfRandom;
    private Behave.Runtime.TickForwardProperty DTFPIfRandom;
    private Behave.Runtime.ResetForward DRFIfRandom;
    private Behave.Runtime.ResetForwardShort DRFSIfRandom;
    private Behave.Runtime.ResetForwardProperty DRFPIfRandom;
    private Behave.Runtime.TickForward DIFWhileAlive;
    private Behave.Runtime.TickForwardShort DIFSWhileAlive;
    private Behave.Runtime.TickForward DTFWhileAlive;
    private Behave.Runtime.TickForwardShort DTFSWhileAlive;
    private Behave.Runtime.TickForwardProperty DTFPWhileAlive;
    private Behave.Runtime.ResetForward DRFWhileAlive;
    private Behave.Runtime.ResetForwardShort DRFSWhileAlive;
    private Behave.Runtime.ResetForwardProperty DRFPWhileAlive;
    private Behave.Runtime.TickForward DIFWhilePlayerInRange;
    private Behave.Runtime.TickForwardShort DIFSWhilePlayerInRange;
    private Behave.Runtime.TickForward DTFWhilePlayerInRange;
    private Behave.Runtime.TickForwardShort DTFSWhilePlayerInRange;
    private Behave.Runtime.TickForwardProperty DTFPWhilePlayerInRange;
    private Behave.Runtime.ResetForward DRFWhilePlayerInRange;
    private Behave.Runtime.ResetForwardShort DRFSWhilePlayerInRange;
    private Behave.Runtime.ResetForwardProperty DRFPWhilePlayerInRange;
    private Behave.Runtime.TickForward DIFWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardShort DIFSWhilePlayerNotInRange;
    private Behave.Runtime.TickForward DTFWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardShort DTFSWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardProperty DTFPWhilePlayerNotInRange;
    private Behave.Runtime.ResetForward DRFWhilePlayerNotInRange;
    private Behave.Runtime.ResetForwardShort DRFSWhilePlayerNotInRange;
    private Behave.Runtime.ResetForwardProperty DRFPWhilePlayerNotInRange;
    private Behave.Runtime.TickForward DIFWhileTargetInRange;
    private Behave.Runtime.TickForwardShort DIFSWhileTargetInRange;
    private Behave.Runtime.TickForward DTFWhileTargetInRange;
    private Behave.Runtime.TickForwardShort DTFSWhileTargetInRange;
    private Behave.Runtime.TickForwardProperty DTFPWhileTargetInRange;
    private Behave.Runtime.ResetForward DRFWhileTargetInRange;
    private Behave.Runtime.ResetForwardShort DRFSWhileTargetInRange;
    private Behave.Runtime.ResetForwardProperty DRFPWhileTargetInRange;
    private Behave.Runtime.TickForward DIFWhileTargetNotInRange;
    private Behave.Runtime.TickForwardShort DIFSWhileTargetNotInRange;
    private Behave.Runtime.TickForward DTFWhileTargetNotInRange;
    private Behave.Runtime.TickForwardShort DTFSWhileTargetNotInRange;
    private Behave.Runtime.TickForwardProperty DTFPWhileTargetNotInRange;
    private Behave.Runtime.ResetForward DRFWhileTargetNotInRange;
    private Behave.Runtime.ResetForwardShort DRFSWhileTargetNotInRange;
    private Behave.Runtime.ResetForwardProperty DRFPWhileTargetNotInRange;
    private Behave.Runtime.TickForward DIFWhileNotHealth;
    private Behave.Runtime.TickForwardShort DIFSWhileNotHealth;
    private Behave.Runtime.TickForward DTFWhileNotHealth;
    private Behave.Runtime.TickForwardShort DTFSWhileNotHealth;
    private Behave.Runtime.TickForwardProperty DTFPWhileNotHealth;
    private Behave.Runtime.ResetForward DRFWhileNotHealth;
    private Behave.Runtime.ResetForwardShort DRFSWhileNotHealth;
    private Behave.Runtime.ResetForwardProperty DRFPWhileNotHealth;
    private Behave.Runtime.TickForward DIFWhileHealth;
    private Behave.Runtime.TickForwardShort DIFSWhileHealth;
    private Behave.Runtime.TickForward DTFWhileHealth;
    private Behave.Runtime.TickForwardShort DTFSWhileHealth;
    private Behave.Runtime.TickForwardProperty DTFPWhileHealth;
    private Behave.Runtime.ResetForward DRFWhileHealth;
    private Behave.Runtime.ResetForwardShort DRFSWhileHealth;
    private Behave.Runtime.ResetForwardProperty DRFPWhileHealth;
    private Behave.Runtime.TickForward DIFWhileNotCreative;
    private Behave.Runtime.TickForwardShort DIFSWhileNotCreative;
    private Behave.Runtime.TickForward DTFWhileNotCreative;
    private Behave.Runtime.TickForwardShort DTFSWhileNotCreative;
    private Behave.Runtime.TickForwardProperty DTFPWhileNotCreative;
    private Behave.Runtime.ResetForward DRFWhileNotCreative;
    private Behave.Runtime.ResetForwardShort DRFSWhileNotCreative;
    private Behave.Runtime.ResetForwardProperty DRFPWhileNotCreative;
    /// <summary>
    /// Node state comes in three kinds. idx fields hold the position of the running child, init
    /// fields mark nodes that have run their init step, and ref fields hold a referenced subtree.
    /// Each is cleared by the ResetN method for its node.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Reset0 clears rst0 and Reset4 sets it to true, and no other reset method writes it.
    /// </summary>
    private bool rst0;
    private bool init1;
    private bool rst1;
    /// <summary>
    /// idx2 is cleared by Reset0 along with idx0, not by Reset2, which starts at node 4.
    /// </summary>
    private int idx2;
    private bool rst2;
    private bool init3;
    private bool rst3;
    /// <summary>
    /// Among the reset methods, only Reset2 sets idx4 back to 0. Reset4 leaves it as it is despite
    /// the matching number.
    /// </summary>
    private int idx4;
    private bool rst4;
    private bool init5;
    private bool rst5;
    private int idx6;
    private bool rst6;
    private bool init7;
    private bool rst7;
    private int idx8;
    private bool rst8;
    private bool init9;
    private bool rst9;
    private bool init10;
    private bool rst10;
    private bool init11;
    private bool rst11;
    private bool init12;
    private bool rst12;
    /// <summary>
    /// A reference to a subtree. The resets set it back to default, so it is looked up again on the
    /// next run.
    /// </summary>
    private Behave.Runtime.Tree ref13;
    private bool rst13;
    private bool init14;
    private bool rst14;
    /// <summary>
    /// Only Reset2 returns idx15 to 0, because Reset15 clears a context timer instead.
    /// </summary>
    private int idx15;
    private bool rst15;
    private bool init16;
    private bool rst16;
    /// <summary>
    /// ref17 and ref18 are cleared only by Reset2, because Reset17 and Reset18 write context fields
    /// and leave these references set.
    /// </summary>
    private Behave.Runtime.Tree ref17;
    private bool rst17;
    private Behave.Runtime.Tree ref18;
    private bool rst18;
    private bool init19;
    private bool rst19;
    /// <summary>
    /// idx20 is set to 0 by Reset2, Reset19 and Reset20, so any of the three restarts this node at
    /// its first child.
    /// </summary>
    private int idx20;
    private bool rst20;
    private bool init21;
    private bool rst21;
    /// <summary>
    /// Each of ref22 to ref25 is cleared by Reset2, by Reset19 and by its own ResetN.
    /// </summary>
    private Behave.Runtime.Tree ref22;
    private bool rst22;
    private Behave.Runtime.Tree ref23;
    private bool rst23;
    private Behave.Runtime.Tree ref24;
    private bool rst24;
    private Behave.Runtime.Tree ref25;
    private bool rst25;
    /// <summary>
    /// idx26 is set to 0 by Reset2, Reset19 and Reset26.
    /// </summary>
    private int idx26;
    private bool rst26;
    private bool init27;
    private bool rst27;
    private bool init28;
    private bool rst28;
    private Behave.Runtime.Tree ref29;
    private bool rst29;

    /// <summary>
    /// This overload sets neither root, context nor the component table. Reset0 and the
    /// context-clearing ResetN methods write through context, so it must be assigned some other way
    /// before any of them runs.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T0(Behave.Runtime.IAgent agent, bool reflectAgent) :
        base(agent) {}

    /// <summary>
    /// The context must be set here because many ResetN methods write timer fields into it.
    /// </summary>
    internal BTBehaviourLibraryPetsC2T0(Behave.Runtime.IAgent agent) : base(agent) {
        this.root = this;
        // The ResetN methods that clear timers, targets and random picks all write through this
        // field, so it is assigned before anything can reset the tree.
        this.context = agent.GetCtx<BLBehaviourLibraryPets.ContextType>();
        // This count covers 16 actions in slots 0 to 15 and 10 decorators in slots 16 to 25. It
        // must be updated together with the table.
        this.m_NumComponents = 26;
        this.m_Components[0] = BLBehaviourLibraryPets.ActionType.Stop;
        this.m_Components[1] = BLBehaviourLibraryPets.ActionType.StartAnimation;
        this.m_Components[2] = BLBehaviourLibraryPets.ActionType.Wait;
        this.m_Components[3] = BLBehaviourLibraryPets.ActionType.WalkRandomDir;
        this.m_Components[4] = BLBehaviourLibraryPets.ActionType.stop;
        this.m_Components[5] = BLBehaviourLibraryPets.ActionType.SeekTarget;
        this.m_Components[6] = BLBehaviourLibraryPets.ActionType.SeekPlayer;
        this.m_Components[7] = BLBehaviourLibraryPets.ActionType.DieEffect;
        this.m_Components[8] = BLBehaviourLibraryPets.ActionType.TeleportToPlayer;
        this.m_Components[9] = BLBehaviourLibraryPets.ActionType.NotifyDeath;
        this.m_Components[10] = BLBehaviourLibraryPets.ActionType.PetLoseExperience;
        this.m_Components[11] = BLBehaviourLibraryPets.ActionType.Destroy;
        this.m_Components[12] = BLBehaviourLibraryPets.ActionType.EvadeTarget;
        this.m_Components[13] = BLBehaviourLibraryPets.ActionType.Attack;
        this.m_Components[14] = BLBehaviourLibraryPets.ActionType.PetExperience;
        this.m_Components[15] = BLBehaviourLibraryPets.ActionType.FacePlayer;
        // Decorators start at slot 16, straight after the last action, so slot numbers move if an
        // action is added.
        this.m_Components[16] = BLBehaviourLibraryPets.DecoratorType.Duration;
        this.m_Components[17] = BLBehaviourLibraryPets.DecoratorType.IfRandom;
        this.m_Components[18] = BLBehaviourLibraryPets.DecoratorType.WhileAlive;
        this.m_Components[19] = BLBehaviourLibraryPets.DecoratorType.WhilePlayerInRange;
        this.m_Components[20] = BLBehaviourLibraryPets.DecoratorType.WhilePlayerNotInRange;
        this.m_Components[21] = BLBehaviourLibraryPets.DecoratorType.WhileTargetInRange;
        this.m_Components[22] = BLBehaviourLibraryPets.DecoratorType.WhileTargetNotInRange;
        this.m_Components[23] = BLBehaviourLibraryPets.DecoratorType.WhileNotHealth;
        this.m_Components[24] = BLBehaviourLibraryPets.DecoratorType.WhileHealth;
        this.m_Components[25] = BLBehaviourLibraryPets.DecoratorType.WhileNotCreative;
        this.lastTicked = -1;
        this.lastTickTime = -1f;
    }

    /// <summary>
    /// A full reset runs Reset0, which clears the stopping timers and nodes 0 to 3, and Reset2,
    /// which clears the deeper branches.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Reset0 runs first and Reset2 second. Together they cover nodes 0 to 3 and 4 to 29, so
        // afterwards every idx is 0, every init and rst flag is false and every ref is default.
        // The context fields cleared by Reset5 to Reset18, such as aiMoveTimer, speedMultiplier
        // and the head and body timers, keep their values.
        this.Reset0(agent, sender, data);
        this.Reset2(agent, sender, data);
    }

    /// <summary>
    /// Ids run from 0 to 29; any other goes to default.
    /// </summary>
    public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Only id chooses the method, and stringParameter and floatParameter are never read. For
        // example, id 19 clears nodes 20 to 29, while id 20 clears only idx20 and rst20.
        switch(id)
        {
        // Id 0 runs only Reset0, not the Reset0 and Reset2 pair that Reset uses, so nodes 4 to 29
        // keep their state.
        case 0: this.Reset0(agent, sender, data); break;
        case 1: this.Reset1(agent, sender, data); break;
        // Id 2 clears nodes 4 to 29 but leaves node 2's own idx2 and rst2 as they are.
        case 2: this.Reset2(agent, sender, data); break;
        case 3: this.Reset3(agent, sender, data); break;
        case 4: this.Reset4(agent, sender, data); break;
        case 5: this.Reset5(agent, sender, data); break;
        case 6: this.Reset6(agent, sender, data); break;
        case 7: this.Reset7(agent, sender, data); break;
        case 8: this.Reset8(agent, sender, data); break;
        case 9: this.Reset9(agent, sender, data); break;
        case 10: this.Reset10(agent, sender, data); break;
        case 11: this.Reset11(agent, sender, data); break;
        case 12: this.Reset12(agent, sender, data); break;
        case 13: this.Reset13(agent, sender, data); break;
        case 14: this.Reset14(agent, sender, data); break;
        case 15: this.Reset15(agent, sender, data); break;
        case 16: this.Reset16(agent, sender, data); break;
        case 17: this.Reset17(agent, sender, data); break;
        case 18: this.Reset18(agent, sender, data); break;
        case 19: this.Reset19(agent, sender, data); break;
        case 20: this.Reset20(agent, sender, data); break;
        case 21: this.Reset21(agent, sender, data); break;
        case 22: this.Reset22(agent, sender, data); break;
        case 23: this.Reset23(agent, sender, data); break;
        case 24: this.Reset24(agent, sender, data); break;
        case 25: this.Reset25(agent, sender, data); break;
        case 26: this.Reset26(agent, sender, data); break;
        case 27: this.Reset27(agent, sender, data); break;
        case 28: this.Reset28(agent, sender, data); break;
        case 29: this.Reset29(agent, sender, data); break;
        default: break;
        }
    }

    /// <summary>
    /// This tree has no forward ids, so every Set*Forward overload ignores its argument.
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

    /// <summary>
    /// The target argument is ignored, so calling this changes no field on either object.
    /// </summary>
    public override void ReflectForwards(object target) {}

    protected override Behave.Runtime.BehaveResult Gate(Behave.Runtime.Tree tree, Behave.Runtime.IAgent agent, bool init, object data) {
        // The tree and data arguments are not passed on. idx0 goes by reference, so whatever the
        // base method writes to it stays in this field between ticks, and setting it to 0 in
        // Reset0 or Reset4 makes the next tick start from the first child.
        return this.TickComponents(agent, init, ref this.idx0);
    }

    /// <summary>
    /// Clears the stopping timers and the first four nodes. Both timers return to 0, so a stop
    /// phase that was running starts from zero next time.
    /// </summary>
    private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // These two context fields are the only context values that a full Reset clears, since
        // Reset2 writes no context field.
        this.context.getTickTimeStopping = default(float);
        this.context.stoppingTimer = default(float);
        // The root position idx0 and node 2's position idx2 both go back to 0 here.
        this.idx0 = 0;
        this.rst0 = false;
        this.init1 = false;
        this.rst1 = false;
        this.idx2 = 0;
        this.rst2 = false;
        this.init3 = false;
        this.rst3 = false;
    }

    /// <summary>
    /// The reset flag is raised only if node 1 had initialised.
    /// </summary>
    private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Trace: if init1 is true, init1 ends false and rst1 ends true. If init1 is false, both
        // end false. A second call right after the first therefore turns rst1 back to false,
        // because init1 is already false by then.
        this.rst1 = false;
        if(init1 == true) {
            this.init1 = false;
            this.rst1 = true;
        }
    }

    /// <summary>
    /// Clears the state of every node from 4 to 29 and drops all subtree references. The context
    /// fields are left alone, because those belong to the per-node resets.
    /// </summary>
    private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Node 2's own idx2 and rst2 are not touched here, since Reset0 clears them. Nodes 20 to
        // 29 are cleared here and again by Reset19, so either call leaves that range in the same
        // state.
        this.idx4 = 0;
        this.rst4 = false;
        this.init5 = false;
        this.rst5 = false;
        this.idx6 = 0;
        this.rst6 = false;
        this.init7 = false;
        this.rst7 = false;
        this.idx8 = 0;
        this.rst8 = false;
        this.init9 = false;
        this.rst9 = false;
        this.init10 = false;
        this.rst10 = false;
        this.init11 = false;
        this.rst11 = false;
        this.init12 = false;
        this.rst12 = false;
        this.ref13 = default(Behave.Runtime.Tree);
        this.rst13 = false;
        this.init14 = false;
        this.rst14 = false;
        this.idx15 = 0;
        this.rst15 = false;
        this.init16 = false;
        this.rst16 = false;
        this.ref17 = default(Behave.Runtime.Tree);
        this.rst17 = false;
        this.ref18 = default(Behave.Runtime.Tree);
        this.rst18 = false;
        this.init19 = false;
        this.rst19 = false;
        this.idx20 = 0;
        this.rst20 = false;
        this.init21 = false;
        this.rst21 = false;
        this.ref22 = default(Behave.Runtime.Tree);
        this.rst22 = false;
        this.ref23 = default(Behave.Runtime.Tree);
        this.rst23 = false;
        this.ref24 = default(Behave.Runtime.Tree);
        this.rst24 = false;
        this.ref25 = default(Behave.Runtime.Tree);
        this.rst25 = false;
        this.idx26 = 0;
        this.rst26 = false;
        this.init27 = false;
        this.rst27 = false;
        this.init28 = false;
        this.rst28 = false;
        this.ref29 = default(Behave.Runtime.Tree);
        this.rst29 = false;
    }

    /// <summary>
    /// The reset flag is raised only if node 3 had initialised.
    /// </summary>
    private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Works like Reset1. rst3 ends true only if init3 was true when the call began.
        this.rst3 = false;
        if(init3 == true) {
            this.init3 = false;
            this.rst3 = true;
        }
    }

    /// <summary>
    /// Raises the reset flag on every node and moves the root back to its first child. No idx other
    /// than idx0 or any ref is cleared here.
    /// </summary>
    private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Because the init flags stay as they are, a node whose init flag is still true ends with
        // both init and rst true. Reset1 and Reset3 never leave both set, since they clear init
        // whenever they raise rst.
        this.idx0 = 0;
        this.rst0 = true;
        this.rst1 = true;
        this.rst2 = true;
        this.rst3 = true;
        this.rst4 = true;
        this.rst5 = true;
        this.rst6 = true;
        this.rst7 = true;
        this.rst8 = true;
        this.rst9 = true;
        this.rst10 = true;
        this.rst11 = true;
        this.rst12 = true;
        this.rst13 = true;
        this.rst14 = true;
        this.rst15 = true;
        this.rst16 = true;
        this.rst17 = true;
        this.rst18 = true;
        this.rst19 = true;
        this.rst20 = true;
        this.rst21 = true;
        this.rst22 = true;
        this.rst23 = true;
        this.rst24 = true;
        this.rst25 = true;
        this.rst26 = true;
        this.rst27 = true;
        this.rst28 = true;
        this.rst29 = true;
    }

    /// <summary>
    /// Clears the timers for the AI move and the experience-loss rate. Until something sets
    /// petLoseExpPerSecond again, it stays at 0.
    /// </summary>
    private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Reset5 to Reset9 and Reset13 to Reset18 write only context fields. Among the reset
        // methods, the idx, init, rst and ref fields with those numbers are changed only by Reset2
        // and Reset4.
        this.context.getTickTimeAi = default(float);
        this.context.aiMoveTimer = default(float);
        this.context.petLoseExpPerSecond = default(float);
    }

    /// <summary>
    /// Forgets the chosen target and its random index, so a new target is picked the next time this
    /// node runs.
    /// </summary>
    private void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // closestTarget_target becomes null and randomIdx_target becomes 0.
        this.context.closestTarget_target = default(object);
        this.context.randomIdx_target = default(int);
    }

    /// <summary>
    /// Only the tick time for the player behaviour is cleared.
    /// </summary>
    private void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // init7 and rst7 are left as they are. Only the context tick time changes.
        this.context.getTickTimePlayerBeh = default(float);
    }

    /// <summary>
    /// Clears the timers for explosion, hiding and turning off, so each of them starts again from
    /// 0.
    /// </summary>
    private void Reset8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // All three timers go to 0 in one call, and idx8, init9 and the nearby node fields are not
        // touched.
        this.context.explodeTimer = default(float);
        this.context.getTickTimeOff = default(float);
        this.context.hideTimer = default(float);
    }

    /// <summary>
    /// Clears the teleport tick time.
    /// </summary>
    private void Reset9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // init9 and rst9 stay as they are, because this writes only the context.
        this.context.getTickTimeTeleport = default(float);
    }

    /// <summary>
    /// Nodes 10, 11 and 12 have no state to clear, but they keep their ids so the dispatch stays
    /// complete.
    /// </summary>
    private void Reset10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
    }

    /// <summary>
    /// Id 11 reaches this method and returns with no field changed.
    /// </summary>
    private void Reset11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
    }

    /// <summary>
    /// Id 12 also returns with no field changed.
    /// </summary>
    private void Reset12(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
    }

    /// <summary>
    /// Clears the flee timers and speedMultiplier. Until this is set again, speedMultiplier stays
    /// at 0.
    /// </summary>
    private void Reset13(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // ref13 stays set here. Only Reset2 sets it to default, and only Reset4 raises rst13.
        this.context.getTickTimeFleeTarget = default(float);
        this.context.MoveTimer = default(float);
        this.context.speedMultiplier = default(float);
    }

    /// <summary>
    /// Drops the cached closest targetBook, so it is searched for again on the next run.
    /// </summary>
    private void Reset14(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // The cached object becomes null, while init14 and rst14 keep their values.
        this.context.closestTarget_targetBook = default(object);
    }

    /// <summary>
    /// Clears the experience tick time.
    /// </summary>
    private void Reset15(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // idx15 keeps its position, because only the context tick time is cleared.
        this.context.getTickTimeExp = default(float);
    }

    /// <summary>
    /// Clears the tick time for looking at the player.
    /// </summary>
    private void Reset16(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // init16 and rst16 are not touched, since only the context changes.
        this.context.getTickTimePlayerLook = default(float);
    }

    /// <summary>
    /// Clears the timers for the head and body animation together, so both parts start again in
    /// step.
    /// </summary>
    private void Reset17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Both tick times and all three timers go to 0 in a single call, and ref17 keeps its
        // value.
        this.context.headGetTickTime = default(float);
        this.context.bodyGetTickTime = default(float);
        this.context.headTopTimer = default(float);
        this.context.headBottomTimer = default(float);
        this.context.bodyTimer = default(float);
    }

    /// <summary>
    /// Sets the head and body random picks back to 0 until they are chosen again.
    /// </summary>
    private void Reset18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // default(int) leaves both picks at 0, and ref18 is not touched.
        this.context.headRandom = default(int);
        this.context.bodyRandom = default(int);
    }

    /// <summary>
    /// Clears only the subtree for nodes 20 to 29, the same ranges that Reset2 clears, and leaves
    /// nodes 4 to 18 untouched.
    /// </summary>
    private void Reset19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Node 19's own init19 and rst19 are left as they are. Only the nodes after it are
        // cleared.
        this.idx20 = 0;
        this.rst20 = false;
        this.init21 = false;
        this.rst21 = false;
        this.ref22 = default(Behave.Runtime.Tree);
        this.rst22 = false;
        this.ref23 = default(Behave.Runtime.Tree);
        this.rst23 = false;
        this.ref24 = default(Behave.Runtime.Tree);
        this.rst24 = false;
        this.ref25 = default(Behave.Runtime.Tree);
        this.rst25 = false;
        this.idx26 = 0;
        this.rst26 = false;
        this.init27 = false;
        this.rst27 = false;
        this.init28 = false;
        this.rst28 = false;
        this.ref29 = default(Behave.Runtime.Tree);
        this.rst29 = false;
    }

    /// <summary>
    /// Only idx20 and rst20 change. Unlike Reset19, the nodes 21 to 29 below it keep their state.
    /// </summary>
    private void Reset20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.idx20 = 0;
        this.rst20 = false;
    }

    /// <summary>
    /// Same pattern as Reset1. rst21 ends true only if init21 was true, and init21 always ends
    /// false.
    /// </summary>
    private void Reset21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.rst21 = false;
        if(init21 == true) {
            this.init21 = false;
            this.rst21 = true;
        }
    }

    /// <summary>
    /// Reset22 to Reset25 each drop one subtree reference and clear its rst flag, so that reference
    /// is set to default until it is set again.
    /// </summary>
    private void Reset22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.ref22 = default(Behave.Runtime.Tree);
        this.rst22 = false;
    }

    private void Reset23(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.ref23 = default(Behave.Runtime.Tree);
        this.rst23 = false;
    }

    private void Reset24(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.ref24 = default(Behave.Runtime.Tree);
        this.rst24 = false;
    }

    private void Reset25(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.ref25 = default(Behave.Runtime.Tree);
        this.rst25 = false;
    }

    /// <summary>
    /// The position of node 26 goes back to its first child, and nodes 27 to 29 are not touched.
    /// </summary>
    private void Reset26(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.idx26 = 0;
        this.rst26 = false;
    }

    /// <summary>
    /// rst27 ends true only if init27 was true when the call began.
    /// </summary>
    private void Reset27(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.rst27 = false;
        if(init27 == true) {
            this.init27 = false;
            this.rst27 = true;
        }
    }

    /// <summary>
    /// rst28 ends true only if init28 was true when the call began.
    /// </summary>
    private void Reset28(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.rst28 = false;
        if(init28 == true) {
            this.init28 = false;
            this.rst28 = true;
        }
    }

    /// <summary>
    /// ref29 becomes default and rst29 false, the same result Reset2 and Reset19 give for this
    /// node.
    /// </summary>
    private void Reset29(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        this.ref29 = default(Behave.Runtime.Tree);
        this.rst29 = false;
    }
}
