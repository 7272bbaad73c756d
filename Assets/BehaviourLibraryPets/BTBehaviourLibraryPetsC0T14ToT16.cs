/*
 * Defines three Behave runtime Tree classes that keep per-agent state for trees named
 * PetBehaviour, StandartFly and StandartJump. Each class binds its action and decorator handlers
 * by name: ReflectForwards asks BehaveUtility.GetDelegate, for every handler field, for a method
 * on a target object that matches the field's own name and delegate type. The tree's progress is
 * kept in numbered slot fields (idxN, initN, rstN, and in the first class refN subtree
 * references), which Reset0 returns to their starting values together with the inherited
 * branchStarted. Reset always does this full reset. ResetAgent does it when the id equals
 * activeID, and otherwise maps a few fixed ids to one ResetN method each and ignores every other
 * id.
 */
using Behave.Runtime;

/// <summary>
/// Holds the state and handler bindings for the tree whose Name is PetBehaviour, the largest of the
/// three classes. It binds fifteen action names and eight decorator names at eight fields each, so
/// 184 handler fields in all. It tracks state slots numbered 0 to 13, and five of them (2, 4, 5, 12
/// and 13) point at another Tree object.
/// </summary>
public class BTBehaviourLibraryPetsC0T14 : Tree
{
    /// <summary>
    /// Set to 0 by Reset and by the activeID branch of ResetAgent, in both cases before Reset0
    /// runs. The id-specific switch cases in ResetAgent leave it unchanged.
    /// </summary>
    private int activeComponent;
    /// <summary>
    /// ResetAgent tests the incoming id against this value before its switch. A match therefore
    /// takes the full-reset path even when the same id also has a case of its own.
    /// </summary>
    private int activeID;
    private float lastTickTime = 0.0f;
    private int lastTicked = 0;
    /// <summary>
    /// Starts at None and is exposed only through the ActiveContext getter, as its int value.
    /// </summary>
    private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.None;
    /// <summary>
    /// Holds whatever int the LastTickedAction setter receives, cast to ActionType. C# enum casts
    /// do no range check, so an int with no named ActionType member is stored unchanged.
    /// </summary>
    private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.None;
    /// <summary>
    /// The decorator counterpart of lastTickedAction, written by the LastTickedDecorator setter. No
    /// getter is overridden, so the value is readable only inside this class.
    /// </summary>
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.None;
    /// <summary>
    /// Backs TickInit and is false from construction.
    /// </summary>
    bool m_Init = false;
    /// <summary>
    /// Handler fields come in blocks of eight per behaviour name, always in this order: two
    /// TickForward, two TickForwardShort, one TickForwardProperty, then ResetForward,
    /// ResetForwardShort and ResetForwardProperty. Inside this class only ReflectForwards assigns
    /// them, so each field is null until it has run.
    /// </summary>
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    TickForward AIFJump;
    TickForwardShort AIFSJump;
    TickForward ATFJump;
    TickForwardShort ATFSJump;
    TickForwardProperty ATFPJump;
    ResetForward ARFJump;
    ResetForwardShort ARFSJump;
    ResetForwardProperty ARFPJump;
    TickForward AIFFly;
    TickForwardShort AIFSFly;
    TickForward ATFFly;
    TickForwardShort ATFSFly;
    TickForwardProperty ATFPFly;
    ResetForward ARFFly;
    ResetForwardShort ARFSFly;
    ResetForwardProperty ARFPFly;
    /// <summary>
    /// Of the three classes here, only this one binds DragonSeekTarget, StopFlying, SeekTarget,
    /// Stop, Wait, WalkRandomDir, EnableBreath, Attack, PetExperience, FlyRandomDir and
    /// FlyRandomDirHorisontal. StartAnimation, Jump, Fly and EvadeTarget recur in one or both of
    /// the other trees.
    /// </summary>
    TickForward AIFDragonSeekTarget;
    TickForwardShort AIFSDragonSeekTarget;
    TickForward ATFDragonSeekTarget;
    TickForwardShort ATFSDragonSeekTarget;
    TickForwardProperty ATFPDragonSeekTarget;
    ResetForward ARFDragonSeekTarget;
    ResetForwardShort ARFSDragonSeekTarget;
    ResetForwardProperty ARFPDragonSeekTarget;
    TickForward AIFStopFlying;
    TickForwardShort AIFSStopFlying;
    TickForward ATFStopFlying;
    TickForwardShort ATFSStopFlying;
    TickForwardProperty ATFPStopFlying;
    ResetForward ARFStopFlying;
    ResetForwardShort ARFSStopFlying;
    ResetForwardProperty ARFPStopFlying;
    TickForward AIFSeekTarget;
    TickForwardShort AIFSSeekTarget;
    TickForward ATFSeekTarget;
    TickForwardShort ATFSSeekTarget;
    TickForwardProperty ATFPSeekTarget;
    ResetForward ARFSeekTarget;
    ResetForwardShort ARFSSeekTarget;
    ResetForwardProperty ARFPSeekTarget;
    TickForward AIFStop;
    TickForwardShort AIFSStop;
    TickForward ATFStop;
    TickForwardShort ATFSStop;
    TickForwardProperty ATFPStop;
    ResetForward ARFStop;
    ResetForwardShort ARFSStop;
    ResetForwardProperty ARFPStop;
    TickForward AIFWait;
    TickForwardShort AIFSWait;
    TickForward ATFWait;
    TickForwardShort ATFSWait;
    TickForwardProperty ATFPWait;
    ResetForward ARFWait;
    ResetForwardShort ARFSWait;
    ResetForwardProperty ARFPWait;
    TickForward AIFWalkRandomDir;
    TickForwardShort AIFSWalkRandomDir;
    TickForward ATFWalkRandomDir;
    TickForwardShort ATFSWalkRandomDir;
    TickForwardProperty ATFPWalkRandomDir;
    ResetForward ARFWalkRandomDir;
    ResetForwardShort ARFSWalkRandomDir;
    ResetForwardProperty ARFPWalkRandomDir;
    TickForward AIFEnableBreath;
    TickForwardShort AIFSEnableBreath;
    TickForward ATFEnableBreath;
    TickForwardShort ATFSEnableBreath;
    TickForwardProperty ATFPEnableBreath;
    ResetForward ARFEnableBreath;
    ResetForwardShort ARFSEnableBreath;
    ResetForwardProperty ARFPEnableBreath;
    TickForward AIFEvadeTarget;
    TickForwardShort AIFSEvadeTarget;
    TickForward ATFEvadeTarget;
    TickForwardShort ATFSEvadeTarget;
    TickForwardProperty ATFPEvadeTarget;
    ResetForward ARFEvadeTarget;
    ResetForwardShort ARFSEvadeTarget;
    ResetForwardProperty ARFPEvadeTarget;
    TickForward AIFAttack;
    TickForwardShort AIFSAttack;
    TickForward ATFAttack;
    TickForwardShort ATFSAttack;
    TickForwardProperty ATFPAttack;
    ResetForward ARFAttack;
    ResetForwardShort ARFSAttack;
    ResetForwardProperty ARFPAttack;
    TickForward AIFPetExperience;
    TickForwardShort AIFSPetExperience;
    TickForward ATFPetExperience;
    TickForwardShort ATFSPetExperience;
    TickForwardProperty ATFPPetExperience;
    ResetForward ARFPetExperience;
    ResetForwardShort ARFSPetExperience;
    ResetForwardProperty ARFPPetExperience;
    TickForward AIFFlyRandomDir;
    TickForwardShort AIFSFlyRandomDir;
    TickForward ATFFlyRandomDir;
    TickForwardShort ATFSFlyRandomDir;
    TickForwardProperty ATFPFlyRandomDir;
    ResetForward ARFFlyRandomDir;
    ResetForwardShort ARFSFlyRandomDir;
    ResetForwardProperty ARFPFlyRandomDir;
    TickForward AIFFlyRandomDirHorisontal;
    TickForwardShort AIFSFlyRandomDirHorisontal;
    TickForward ATFFlyRandomDirHorisontal;
    TickForwardShort ATFSFlyRandomDirHorisontal;
    TickForwardProperty ATFPFlyRandomDirHorisontal;
    ResetForward ARFFlyRandomDirHorisontal;
    ResetForwardShort ARFSFlyRandomDirHorisontal;
    ResetForwardProperty ARFPFlyRandomDirHorisontal;
    /// <summary>
    /// The D-prefixed blocks use the same eight-field layout as the A-prefixed ones above.
    /// ReflectForwards fills them after every action block, in declaration order.
    /// </summary>
    TickForward DIFIfMobHigh;
    TickForwardShort DIFSIfMobHigh;
    TickForward DTFIfMobHigh;
    TickForwardShort DTFSIfMobHigh;
    TickForwardProperty DTFPIfMobHigh;
    ResetForward DRFIfMobHigh;
    ResetForwardShort DRFSIfMobHigh;
    ResetForwardProperty DRFPIfMobHigh;
    TickForward DIFIfGrounded;
    TickForwardShort DIFSIfGrounded;
    TickForward DTFIfGrounded;
    TickForwardShort DTFSIfGrounded;
    TickForwardProperty DTFPIfGrounded;
    ResetForward DRFIfGrounded;
    ResetForwardShort DRFSIfGrounded;
    ResetForwardProperty DRFPIfGrounded;
    TickForward DIFDuration;
    TickForwardShort DIFSDuration;
    TickForward DTFDuration;
    TickForwardShort DTFSDuration;
    TickForwardProperty DTFPDuration;
    ResetForward DRFDuration;
    ResetForwardShort DRFSDuration;
    ResetForwardProperty DRFPDuration;
    TickForward DIFIfRandom;
    TickForwardShort DIFSIfRandom;
    TickForward DTFIfRandom;
    TickForwardShort DTFSIfRandom;
    TickForwardProperty DTFPIfRandom;
    ResetForward DRFIfRandom;
    ResetForwardShort DRFSIfRandom;
    ResetForwardProperty DRFPIfRandom;
    TickForward DIFIfNotFlying;
    TickForwardShort DIFSIfNotFlying;
    TickForward DTFIfNotFlying;
    TickForwardShort DTFSIfNotFlying;
    TickForwardProperty DTFPIfNotFlying;
    ResetForward DRFIfNotFlying;
    ResetForwardShort DRFSIfNotFlying;
    ResetForwardProperty DRFPIfNotFlying;
    TickForward DIFIfFlying;
    TickForwardShort DIFSIfFlying;
    TickForward DTFIfFlying;
    TickForwardShort DTFSIfFlying;
    TickForwardProperty DTFPIfFlying;
    ResetForward DRFIfFlying;
    ResetForwardShort DRFSIfFlying;
    ResetForwardProperty DRFPIfFlying;
    TickForward DIFWhileNotHealth;
    TickForwardShort DIFSWhileNotHealth;
    TickForward DTFWhileNotHealth;
    TickForwardShort DTFSWhileNotHealth;
    TickForwardProperty DTFPWhileNotHealth;
    ResetForward DRFWhileNotHealth;
    ResetForwardShort DRFSWhileNotHealth;
    ResetForwardProperty DRFPWhileNotHealth;
    TickForward DIFWhileHealth;
    TickForwardShort DIFSWhileHealth;
    TickForward DTFWhileHealth;
    TickForwardShort DTFSWhileHealth;
    TickForwardProperty DTFPWhileHealth;
    ResetForward DRFWhileHealth;
    ResetForwardShort DRFSWhileHealth;
    ResetForwardProperty DRFPWhileHealth;
    /// <summary>
    /// Slot state fields. An int idxN exists only for slots 0, 7 and 11, and every reset sets it to
    /// -1. Boolean initN flags exist for slots 1, 3, 6, 8, 9 and 10. Every slot from 0 to 13 has an
    /// rstN flag.
    /// </summary>
    int idx0;
    bool rst0;
    bool init1;
    bool rst1;
    /// <summary>
    /// Slots 2, 4, 5, 12 and 13 pair a Tree reference with their rstN flag in place of an initN
    /// flag.
    /// </summary>
    Tree ref2;
    bool rst2;
    bool init3;
    bool rst3;
    Tree ref4;
    bool rst4;
    Tree ref5;
    bool rst5;
    bool init6;
    bool rst6;
    /// <summary>
    /// Set back to -1 by Reset0 and by Reset7. Either a whole-tree reset or a reset aimed at slot 7
    /// therefore returns it to its starting value.
    /// </summary>
    int idx7;
    bool rst7;
    bool init8;
    bool rst8;
    bool init9;
    bool rst9;
    bool init10;
    bool rst10;
    /// <summary>
    /// Like idx7, set back to -1 by both Reset0 and Reset11.
    /// </summary>
    int idx11;
    bool rst11;
    Tree ref12;
    bool rst12;
    Tree ref13;
    bool rst13;

    /// <summary>
    /// Hands the agent, a fixed 0 and the reflectAgent flag to the Tree base constructor. The fixed
    /// 0 is the same second argument that the single-argument constructor below passes.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T14(IAgent agent, bool reflectAgent ) : base(agent, 0, reflectAgent)
    {
    }

    /// <summary>
    /// Same as the constructor above but without the reflectAgent flag. The base overload taking
    /// only agent and 0 decides what happens then.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T14(IAgent agent ) : base(agent, 0)
    {
    }

    /// <summary>
    /// Parameterless form that calls the base default constructor and passes no agent.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T14() : base()
    {
    }

    /// <summary>
    /// Read-only override that returns activeContext converted to its underlying int.
    /// </summary>
    public override int ActiveContext
    {
        get
        {
            return (int)activeContext;
        }
    }

    /// <summary>
    /// Returns the constant 0 and reads no field. All three trees in this file report the same
    /// value.
    /// </summary>
    public override float Frequency
    {
        get
        {
            return 0;
        }
    }

    /// <summary>
    /// Write-only override. There is no matching getter, so callers cannot read the stored value
    /// back through this property.
    /// </summary>
    public override int LastTickedAction
    {
        set
        {
            lastTickedAction = (BLBehaviourLibraryPets.ActionType)value;
        }
    }

    /// <summary>
    /// Write-only, like LastTickedAction. The int goes through an unchecked cast to DecoratorType.
    /// </summary>
    public override int LastTickedDecorator
    {
        set
        {
            lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value;
        }
    }

    /// <summary>
    /// Constant tree name. The other two classes in this file return StandartFly and StandartJump.
    /// </summary>
    public override string Name
    {
        get
        {
            return "PetBehaviour";
        }
    }

    /// <summary>
    /// Returns m_Init as it stands.
    /// </summary>
    public override bool TickInit
    {
        get
        {
            return m_Init;
        }
    }

    /// <summary>
    /// Full reset, used whatever the tree's current state. It zeroes activeComponent first, then
    /// Reset0 restores every slot, forwards the call to referenced subtrees and sets branchStarted
    /// to -1. The agent, sender and data arguments are used only as the arguments to those subtree
    /// Reset calls.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        activeComponent = 0;
        Reset0(agent, sender, data);
    }

    /// <summary>
    /// Decides from id how much state to reset. The activeID test comes first, so when activeID is
    /// 20, a call with id 20 does the full reset rather than Reset3. stringParameter and
    /// floatParameter are not read here.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        if (id == activeID)
        {
            // Same order as in Reset: activeComponent first, then the slot reset.
            activeComponent = 0;
            Reset0(agent, sender, data);
        }
        else
        {
            // Only id 20 has a case in this tree. Any other id that does not equal activeID
            // reaches the default case and leaves every field as it was.
            switch (id)
            {
            case 20:
                {
                    // Reset3's body is empty. With activeID not equal to 20, ResetAgent(a, 20,
                    // ...) therefore keeps idx0, rst3 and all other fields as they were.
                    Reset3(agent, sender, data);
                    break;
                }
            default:
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// All eight Set*Forward overrides have empty bodies. The id and delegate are discarded, and
    /// handler fields change only through ReflectForwards.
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

    /// <summary>
    /// The TickForwardProperty overload stores nothing either. The ATFP and DTFP fields get their
    /// values only from the name lookup in ReflectForwards.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
    }

    /// <summary>
    /// The ResetForwardProperty overload also leaves the ARFP and DRFP fields untouched.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
    }

    /// <summary>
    /// Binds every handler field by name. For each field it calls BehaveUtility.GetDelegate with
    /// the field's own name, its delegate type and target, then casts the result to the field's
    /// type. The cast is an explicit reference conversion: a null result stays null, and a delegate
    /// of another type throws InvalidCastException. A second call with a different target replaces
    /// all 184 bindings.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // Lookups run block by block in the same order as the field declarations, starting with
        // StartAnimation and ending with WhileHealth.
        AIFStartAnimation = (TickForward)BehaveUtility.GetDelegate("AIFStartAnimation", typeof(TickForward), target);
        AIFSStartAnimation = (TickForwardShort)BehaveUtility.GetDelegate("AIFSStartAnimation", typeof(TickForwardShort), target);
        ATFStartAnimation = (TickForward)BehaveUtility.GetDelegate("ATFStartAnimation", typeof(TickForward), target);
        ATFSStartAnimation = (TickForwardShort)BehaveUtility.GetDelegate("ATFSStartAnimation", typeof(TickForwardShort), target);
        ATFPStartAnimation = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPStartAnimation", typeof(TickForwardProperty), target);
        ARFStartAnimation = (ResetForward)BehaveUtility.GetDelegate("ARFStartAnimation", typeof(ResetForward), target);
        ARFSStartAnimation = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSStartAnimation", typeof(ResetForwardShort), target);
        ARFPStartAnimation = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPStartAnimation", typeof(ResetForwardProperty), target);
        AIFJump = (TickForward)BehaveUtility.GetDelegate("AIFJump", typeof(TickForward), target);
        AIFSJump = (TickForwardShort)BehaveUtility.GetDelegate("AIFSJump", typeof(TickForwardShort), target);
        ATFJump = (TickForward)BehaveUtility.GetDelegate("ATFJump", typeof(TickForward), target);
        ATFSJump = (TickForwardShort)BehaveUtility.GetDelegate("ATFSJump", typeof(TickForwardShort), target);
        ATFPJump = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPJump", typeof(TickForwardProperty), target);
        ARFJump = (ResetForward)BehaveUtility.GetDelegate("ARFJump", typeof(ResetForward), target);
        ARFSJump = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSJump", typeof(ResetForwardShort), target);
        ARFPJump = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPJump", typeof(ResetForwardProperty), target);
        AIFFly = (TickForward)BehaveUtility.GetDelegate("AIFFly", typeof(TickForward), target);
        AIFSFly = (TickForwardShort)BehaveUtility.GetDelegate("AIFSFly", typeof(TickForwardShort), target);
        ATFFly = (TickForward)BehaveUtility.GetDelegate("ATFFly", typeof(TickForward), target);
        ATFSFly = (TickForwardShort)BehaveUtility.GetDelegate("ATFSFly", typeof(TickForwardShort), target);
        ATFPFly = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPFly", typeof(TickForwardProperty), target);
        ARFFly = (ResetForward)BehaveUtility.GetDelegate("ARFFly", typeof(ResetForward), target);
        ARFSFly = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSFly", typeof(ResetForwardShort), target);
        ARFPFly = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPFly", typeof(ResetForwardProperty), target);
        AIFDragonSeekTarget = (TickForward)BehaveUtility.GetDelegate("AIFDragonSeekTarget", typeof(TickForward), target);
        AIFSDragonSeekTarget = (TickForwardShort)BehaveUtility.GetDelegate("AIFSDragonSeekTarget", typeof(TickForwardShort), target);
        ATFDragonSeekTarget = (TickForward)BehaveUtility.GetDelegate("ATFDragonSeekTarget", typeof(TickForward), target);
        ATFSDragonSeekTarget = (TickForwardShort)BehaveUtility.GetDelegate("ATFSDragonSeekTarget", typeof(TickForwardShort), target);
        ATFPDragonSeekTarget = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPDragonSeekTarget", typeof(TickForwardProperty), target);
        ARFDragonSeekTarget = (ResetForward)BehaveUtility.GetDelegate("ARFDragonSeekTarget", typeof(ResetForward), target);
        ARFSDragonSeekTarget = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSDragonSeekTarget", typeof(ResetForwardShort), target);
        ARFPDragonSeekTarget = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPDragonSeekTarget", typeof(ResetForwardProperty), target);
        AIFStopFlying = (TickForward)BehaveUtility.GetDelegate("AIFStopFlying", typeof(TickForward), target);
        AIFSStopFlying = (TickForwardShort)BehaveUtility.GetDelegate("AIFSStopFlying", typeof(TickForwardShort), target);
        ATFStopFlying = (TickForward)BehaveUtility.GetDelegate("ATFStopFlying", typeof(TickForward), target);
        ATFSStopFlying = (TickForwardShort)BehaveUtility.GetDelegate("ATFSStopFlying", typeof(TickForwardShort), target);
        ATFPStopFlying = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPStopFlying", typeof(TickForwardProperty), target);
        ARFStopFlying = (ResetForward)BehaveUtility.GetDelegate("ARFStopFlying", typeof(ResetForward), target);
        ARFSStopFlying = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSStopFlying", typeof(ResetForwardShort), target);
        ARFPStopFlying = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPStopFlying", typeof(ResetForwardProperty), target);
        AIFSeekTarget = (TickForward)BehaveUtility.GetDelegate("AIFSeekTarget", typeof(TickForward), target);
        AIFSSeekTarget = (TickForwardShort)BehaveUtility.GetDelegate("AIFSSeekTarget", typeof(TickForwardShort), target);
        ATFSeekTarget = (TickForward)BehaveUtility.GetDelegate("ATFSeekTarget", typeof(TickForward), target);
        ATFSSeekTarget = (TickForwardShort)BehaveUtility.GetDelegate("ATFSSeekTarget", typeof(TickForwardShort), target);
        ATFPSeekTarget = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPSeekTarget", typeof(TickForwardProperty), target);
        ARFSeekTarget = (ResetForward)BehaveUtility.GetDelegate("ARFSeekTarget", typeof(ResetForward), target);
        ARFSSeekTarget = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSSeekTarget", typeof(ResetForwardShort), target);
        ARFPSeekTarget = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPSeekTarget", typeof(ResetForwardProperty), target);
        AIFStop = (TickForward)BehaveUtility.GetDelegate("AIFStop", typeof(TickForward), target);
        AIFSStop = (TickForwardShort)BehaveUtility.GetDelegate("AIFSStop", typeof(TickForwardShort), target);
        ATFStop = (TickForward)BehaveUtility.GetDelegate("ATFStop", typeof(TickForward), target);
        ATFSStop = (TickForwardShort)BehaveUtility.GetDelegate("ATFSStop", typeof(TickForwardShort), target);
        ATFPStop = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPStop", typeof(TickForwardProperty), target);
        ARFStop = (ResetForward)BehaveUtility.GetDelegate("ARFStop", typeof(ResetForward), target);
        ARFSStop = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSStop", typeof(ResetForwardShort), target);
        ARFPStop = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPStop", typeof(ResetForwardProperty), target);
        AIFWait = (TickForward)BehaveUtility.GetDelegate("AIFWait", typeof(TickForward), target);
        AIFSWait = (TickForwardShort)BehaveUtility.GetDelegate("AIFSWait", typeof(TickForwardShort), target);
        ATFWait = (TickForward)BehaveUtility.GetDelegate("ATFWait", typeof(TickForward), target);
        ATFSWait = (TickForwardShort)BehaveUtility.GetDelegate("ATFSWait", typeof(TickForwardShort), target);
        ATFPWait = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPWait", typeof(TickForwardProperty), target);
        ARFWait = (ResetForward)BehaveUtility.GetDelegate("ARFWait", typeof(ResetForward), target);
        ARFSWait = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSWait", typeof(ResetForwardShort), target);
        ARFPWait = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPWait", typeof(ResetForwardProperty), target);
        AIFWalkRandomDir = (TickForward)BehaveUtility.GetDelegate("AIFWalkRandomDir", typeof(TickForward), target);
        AIFSWalkRandomDir = (TickForwardShort)BehaveUtility.GetDelegate("AIFSWalkRandomDir", typeof(TickForwardShort), target);
        ATFWalkRandomDir = (TickForward)BehaveUtility.GetDelegate("ATFWalkRandomDir", typeof(TickForward), target);
        ATFSWalkRandomDir = (TickForwardShort)BehaveUtility.GetDelegate("ATFSWalkRandomDir", typeof(TickForwardShort), target);
        ATFPWalkRandomDir = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPWalkRandomDir", typeof(TickForwardProperty), target);
        ARFWalkRandomDir = (ResetForward)BehaveUtility.GetDelegate("ARFWalkRandomDir", typeof(ResetForward), target);
        ARFSWalkRandomDir = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSWalkRandomDir", typeof(ResetForwardShort), target);
        ARFPWalkRandomDir = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPWalkRandomDir", typeof(ResetForwardProperty), target);
        AIFEnableBreath = (TickForward)BehaveUtility.GetDelegate("AIFEnableBreath", typeof(TickForward), target);
        AIFSEnableBreath = (TickForwardShort)BehaveUtility.GetDelegate("AIFSEnableBreath", typeof(TickForwardShort), target);
        ATFEnableBreath = (TickForward)BehaveUtility.GetDelegate("ATFEnableBreath", typeof(TickForward), target);
        ATFSEnableBreath = (TickForwardShort)BehaveUtility.GetDelegate("ATFSEnableBreath", typeof(TickForwardShort), target);
        ATFPEnableBreath = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPEnableBreath", typeof(TickForwardProperty), target);
        ARFEnableBreath = (ResetForward)BehaveUtility.GetDelegate("ARFEnableBreath", typeof(ResetForward), target);
        ARFSEnableBreath = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSEnableBreath", typeof(ResetForwardShort), target);
        ARFPEnableBreath = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPEnableBreath", typeof(ResetForwardProperty), target);
        AIFEvadeTarget = (TickForward)BehaveUtility.GetDelegate("AIFEvadeTarget", typeof(TickForward), target);
        AIFSEvadeTarget = (TickForwardShort)BehaveUtility.GetDelegate("AIFSEvadeTarget", typeof(TickForwardShort), target);
        ATFEvadeTarget = (TickForward)BehaveUtility.GetDelegate("ATFEvadeTarget", typeof(TickForward), target);
        ATFSEvadeTarget = (TickForwardShort)BehaveUtility.GetDelegate("ATFSEvadeTarget", typeof(TickForwardShort), target);
        ATFPEvadeTarget = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPEvadeTarget", typeof(TickForwardProperty), target);
        ARFEvadeTarget = (ResetForward)BehaveUtility.GetDelegate("ARFEvadeTarget", typeof(ResetForward), target);
        ARFSEvadeTarget = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSEvadeTarget", typeof(ResetForwardShort), target);
        ARFPEvadeTarget = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPEvadeTarget", typeof(ResetForwardProperty), target);
        AIFAttack = (TickForward)BehaveUtility.GetDelegate("AIFAttack", typeof(TickForward), target);
        AIFSAttack = (TickForwardShort)BehaveUtility.GetDelegate("AIFSAttack", typeof(TickForwardShort), target);
        ATFAttack = (TickForward)BehaveUtility.GetDelegate("ATFAttack", typeof(TickForward), target);
        ATFSAttack = (TickForwardShort)BehaveUtility.GetDelegate("ATFSAttack", typeof(TickForwardShort), target);
        ATFPAttack = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPAttack", typeof(TickForwardProperty), target);
        ARFAttack = (ResetForward)BehaveUtility.GetDelegate("ARFAttack", typeof(ResetForward), target);
        ARFSAttack = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSAttack", typeof(ResetForwardShort), target);
        ARFPAttack = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPAttack", typeof(ResetForwardProperty), target);
        AIFPetExperience = (TickForward)BehaveUtility.GetDelegate("AIFPetExperience", typeof(TickForward), target);
        AIFSPetExperience = (TickForwardShort)BehaveUtility.GetDelegate("AIFSPetExperience", typeof(TickForwardShort), target);
        ATFPetExperience = (TickForward)BehaveUtility.GetDelegate("ATFPetExperience", typeof(TickForward), target);
        ATFSPetExperience = (TickForwardShort)BehaveUtility.GetDelegate("ATFSPetExperience", typeof(TickForwardShort), target);
        ATFPPetExperience = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPPetExperience", typeof(TickForwardProperty), target);
        ARFPetExperience = (ResetForward)BehaveUtility.GetDelegate("ARFPetExperience", typeof(ResetForward), target);
        ARFSPetExperience = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSPetExperience", typeof(ResetForwardShort), target);
        ARFPPetExperience = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPPetExperience", typeof(ResetForwardProperty), target);
        AIFFlyRandomDir = (TickForward)BehaveUtility.GetDelegate("AIFFlyRandomDir", typeof(TickForward), target);
        AIFSFlyRandomDir = (TickForwardShort)BehaveUtility.GetDelegate("AIFSFlyRandomDir", typeof(TickForwardShort), target);
        ATFFlyRandomDir = (TickForward)BehaveUtility.GetDelegate("ATFFlyRandomDir", typeof(TickForward), target);
        ATFSFlyRandomDir = (TickForwardShort)BehaveUtility.GetDelegate("ATFSFlyRandomDir", typeof(TickForwardShort), target);
        ATFPFlyRandomDir = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPFlyRandomDir", typeof(TickForwardProperty), target);
        ARFFlyRandomDir = (ResetForward)BehaveUtility.GetDelegate("ARFFlyRandomDir", typeof(ResetForward), target);
        ARFSFlyRandomDir = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSFlyRandomDir", typeof(ResetForwardShort), target);
        ARFPFlyRandomDir = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPFlyRandomDir", typeof(ResetForwardProperty), target);
        AIFFlyRandomDirHorisontal = (TickForward)BehaveUtility.GetDelegate("AIFFlyRandomDirHorisontal", typeof(TickForward), target);
        AIFSFlyRandomDirHorisontal = (TickForwardShort)BehaveUtility.GetDelegate("AIFSFlyRandomDirHorisontal", typeof(TickForwardShort), target);
        ATFFlyRandomDirHorisontal = (TickForward)BehaveUtility.GetDelegate("ATFFlyRandomDirHorisontal", typeof(TickForward), target);
        ATFSFlyRandomDirHorisontal = (TickForwardShort)BehaveUtility.GetDelegate("ATFSFlyRandomDirHorisontal", typeof(TickForwardShort), target);
        ATFPFlyRandomDirHorisontal = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPFlyRandomDirHorisontal", typeof(TickForwardProperty), target);
        ARFFlyRandomDirHorisontal = (ResetForward)BehaveUtility.GetDelegate("ARFFlyRandomDirHorisontal", typeof(ResetForward), target);
        ARFSFlyRandomDirHorisontal = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSFlyRandomDirHorisontal", typeof(ResetForwardShort), target);
        ARFPFlyRandomDirHorisontal = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPFlyRandomDirHorisontal", typeof(ResetForwardProperty), target);
        // Decorator lookups start here, after all fifteen action blocks, and follow the same
        // eight-name pattern.
        DIFIfMobHigh = (TickForward)BehaveUtility.GetDelegate("DIFIfMobHigh", typeof(TickForward), target);
        DIFSIfMobHigh = (TickForwardShort)BehaveUtility.GetDelegate("DIFSIfMobHigh", typeof(TickForwardShort), target);
        DTFIfMobHigh = (TickForward)BehaveUtility.GetDelegate("DTFIfMobHigh", typeof(TickForward), target);
        DTFSIfMobHigh = (TickForwardShort)BehaveUtility.GetDelegate("DTFSIfMobHigh", typeof(TickForwardShort), target);
        DTFPIfMobHigh = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPIfMobHigh", typeof(TickForwardProperty), target);
        DRFIfMobHigh = (ResetForward)BehaveUtility.GetDelegate("DRFIfMobHigh", typeof(ResetForward), target);
        DRFSIfMobHigh = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSIfMobHigh", typeof(ResetForwardShort), target);
        DRFPIfMobHigh = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPIfMobHigh", typeof(ResetForwardProperty), target);
        DIFIfGrounded = (TickForward)BehaveUtility.GetDelegate("DIFIfGrounded", typeof(TickForward), target);
        DIFSIfGrounded = (TickForwardShort)BehaveUtility.GetDelegate("DIFSIfGrounded", typeof(TickForwardShort), target);
        DTFIfGrounded = (TickForward)BehaveUtility.GetDelegate("DTFIfGrounded", typeof(TickForward), target);
        DTFSIfGrounded = (TickForwardShort)BehaveUtility.GetDelegate("DTFSIfGrounded", typeof(TickForwardShort), target);
        DTFPIfGrounded = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPIfGrounded", typeof(TickForwardProperty), target);
        DRFIfGrounded = (ResetForward)BehaveUtility.GetDelegate("DRFIfGrounded", typeof(ResetForward), target);
        DRFSIfGrounded = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSIfGrounded", typeof(ResetForwardShort), target);
        DRFPIfGrounded = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPIfGrounded", typeof(ResetForwardProperty), target);
        DIFDuration = (TickForward)BehaveUtility.GetDelegate("DIFDuration", typeof(TickForward), target);
        DIFSDuration = (TickForwardShort)BehaveUtility.GetDelegate("DIFSDuration", typeof(TickForwardShort), target);
        DTFDuration = (TickForward)BehaveUtility.GetDelegate("DTFDuration", typeof(TickForward), target);
        DTFSDuration = (TickForwardShort)BehaveUtility.GetDelegate("DTFSDuration", typeof(TickForwardShort), target);
        DTFPDuration = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPDuration", typeof(TickForwardProperty), target);
        DRFDuration = (ResetForward)BehaveUtility.GetDelegate("DRFDuration", typeof(ResetForward), target);
        DRFSDuration = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSDuration", typeof(ResetForwardShort), target);
        DRFPDuration = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPDuration", typeof(ResetForwardProperty), target);
        DIFIfRandom = (TickForward)BehaveUtility.GetDelegate("DIFIfRandom", typeof(TickForward), target);
        DIFSIfRandom = (TickForwardShort)BehaveUtility.GetDelegate("DIFSIfRandom", typeof(TickForwardShort), target);
        DTFIfRandom = (TickForward)BehaveUtility.GetDelegate("DTFIfRandom", typeof(TickForward), target);
        DTFSIfRandom = (TickForwardShort)BehaveUtility.GetDelegate("DTFSIfRandom", typeof(TickForwardShort), target);
        DTFPIfRandom = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPIfRandom", typeof(TickForwardProperty), target);
        DRFIfRandom = (ResetForward)BehaveUtility.GetDelegate("DRFIfRandom", typeof(ResetForward), target);
        DRFSIfRandom = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSIfRandom", typeof(ResetForwardShort), target);
        DRFPIfRandom = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPIfRandom", typeof(ResetForwardProperty), target);
        DIFIfNotFlying = (TickForward)BehaveUtility.GetDelegate("DIFIfNotFlying", typeof(TickForward), target);
        DIFSIfNotFlying = (TickForwardShort)BehaveUtility.GetDelegate("DIFSIfNotFlying", typeof(TickForwardShort), target);
        DTFIfNotFlying = (TickForward)BehaveUtility.GetDelegate("DTFIfNotFlying", typeof(TickForward), target);
        DTFSIfNotFlying = (TickForwardShort)BehaveUtility.GetDelegate("DTFSIfNotFlying", typeof(TickForwardShort), target);
        DTFPIfNotFlying = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPIfNotFlying", typeof(TickForwardProperty), target);
        DRFIfNotFlying = (ResetForward)BehaveUtility.GetDelegate("DRFIfNotFlying", typeof(ResetForward), target);
        DRFSIfNotFlying = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSIfNotFlying", typeof(ResetForwardShort), target);
        DRFPIfNotFlying = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPIfNotFlying", typeof(ResetForwardProperty), target);
        DIFIfFlying = (TickForward)BehaveUtility.GetDelegate("DIFIfFlying", typeof(TickForward), target);
        DIFSIfFlying = (TickForwardShort)BehaveUtility.GetDelegate("DIFSIfFlying", typeof(TickForwardShort), target);
        DTFIfFlying = (TickForward)BehaveUtility.GetDelegate("DTFIfFlying", typeof(TickForward), target);
        DTFSIfFlying = (TickForwardShort)BehaveUtility.GetDelegate("DTFSIfFlying", typeof(TickForwardShort), target);
        DTFPIfFlying = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPIfFlying", typeof(TickForwardProperty), target);
        DRFIfFlying = (ResetForward)BehaveUtility.GetDelegate("DRFIfFlying", typeof(ResetForward), target);
        DRFSIfFlying = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSIfFlying", typeof(ResetForwardShort), target);
        DRFPIfFlying = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPIfFlying", typeof(ResetForwardProperty), target);
        DIFWhileNotHealth = (TickForward)BehaveUtility.GetDelegate("DIFWhileNotHealth", typeof(TickForward), target);
        DIFSWhileNotHealth = (TickForwardShort)BehaveUtility.GetDelegate("DIFSWhileNotHealth", typeof(TickForwardShort), target);
        DTFWhileNotHealth = (TickForward)BehaveUtility.GetDelegate("DTFWhileNotHealth", typeof(TickForward), target);
        DTFSWhileNotHealth = (TickForwardShort)BehaveUtility.GetDelegate("DTFSWhileNotHealth", typeof(TickForwardShort), target);
        DTFPWhileNotHealth = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPWhileNotHealth", typeof(TickForwardProperty), target);
        DRFWhileNotHealth = (ResetForward)BehaveUtility.GetDelegate("DRFWhileNotHealth", typeof(ResetForward), target);
        DRFSWhileNotHealth = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSWhileNotHealth", typeof(ResetForwardShort), target);
        DRFPWhileNotHealth = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPWhileNotHealth", typeof(ResetForwardProperty), target);
        DIFWhileHealth = (TickForward)BehaveUtility.GetDelegate("DIFWhileHealth", typeof(TickForward), target);
        DIFSWhileHealth = (TickForwardShort)BehaveUtility.GetDelegate("DIFSWhileHealth", typeof(TickForwardShort), target);
        DTFWhileHealth = (TickForward)BehaveUtility.GetDelegate("DTFWhileHealth", typeof(TickForward), target);
        DTFSWhileHealth = (TickForwardShort)BehaveUtility.GetDelegate("DTFSWhileHealth", typeof(TickForwardShort), target);
        DTFPWhileHealth = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPWhileHealth", typeof(TickForwardProperty), target);
        DRFWhileHealth = (ResetForward)BehaveUtility.GetDelegate("DRFWhileHealth", typeof(ResetForward), target);
        DRFSWhileHealth = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSWhileHealth", typeof(ResetForwardShort), target);
        DRFPWhileHealth = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPWhileHealth", typeof(ResetForwardProperty), target);
    }

    /// <summary>
    /// Restores the whole tree's slot state. idx fields go to -1, init and rst flags go to true,
    /// and each non-null reference slot is reset with the same agent, sender and data. The
    /// inherited branchStarted is set last. The rst flags of the reference slots are not set here;
    /// Reset2, Reset4, Reset12 and Reset13 set those for their own slots.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        // -1 is the value every idx field in all three trees receives on reset.
        idx0 = -1;
        rst0 = true;
        // Slot 1 has no idx field, so an init and rst pair is all its state.
        init1 = true;
        rst1 = true;
        // Referenced subtrees keep their own state, so they must be reset here as well. A field
        // with no subtree assigned has nothing to reset.
        ref2?.Reset(agent, sender, data);
        init3 = true;
        rst3 = true;
        ref4?.Reset(agent, sender, data);
        ref5?.Reset(agent, sender, data);
        init6 = true;
        rst6 = true;
        // Slot 7 is cleared the same way here as in Reset7, so both paths leave it identical.
        idx7 = -1;
        rst7 = true;
        init8 = true;
        rst8 = true;
        init9 = true;
        rst9 = true;
        init10 = true;
        rst10 = true;
        idx11 = -1;
        rst11 = true;
        ref12?.Reset(agent, sender, data);
        ref13?.Reset(agent, sender, data);
        // branchStarted is inherited from Tree. Setting it to -1 comes after every slot and
        // subtree has been reset.
        branchStarted = -1;
    }

    /// <summary>
    /// Empty body: calling it changes no field.
    /// </summary>
    void Reset1(IAgent agent, Tree sender, object data)
    {
    }

    /// <summary>
    /// Sets only rst2. Unlike Reset0, it does not call ref2.Reset, so the referenced subtree keeps
    /// its own state.
    /// </summary>
    void Reset2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
    }

    /// <summary>
    /// Empty body. ResetAgent sends id 20 here when 20 does not equal activeID.
    /// </summary>
    void Reset3(IAgent agent, Tree sender, object data)
    {
    }

    /// <summary>
    /// Sets only rst4 and leaves ref4 and every other slot as they are.
    /// </summary>
    void Reset4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;
    }

    /// <summary>
    /// Empty body, like Reset1.
    /// </summary>
    void Reset6(IAgent agent, Tree sender, object data)
    {
    }

    /// <summary>
    /// Clears slot 7 alone, with idx7 to -1 and rst7 to true, so neighbouring slots and
    /// branchStarted keep their values.
    /// </summary>
    void Reset7(IAgent agent, Tree sender, object data)
    {
        idx7 = -1;
        rst7 = true;
    }

    /// <summary>
    /// Reset8, Reset9 and Reset10 have empty bodies and change no field.
    /// </summary>
    void Reset8(IAgent agent, Tree sender, object data)
    {
    }

    void Reset9(IAgent agent, Tree sender, object data)
    {
    }

    void Reset10(IAgent agent, Tree sender, object data)
    {
    }

    /// <summary>
    /// Clears slot 11 alone, with the same two assignments Reset0 makes for it.
    /// </summary>
    void Reset11(IAgent agent, Tree sender, object data)
    {
        idx11 = -1;
        rst11 = true;
    }

    /// <summary>
    /// Sets rst12 only. The referenced ref12 tree is not reset here.
    /// </summary>
    void Reset12(IAgent agent, Tree sender, object data)
    {
        rst12 = true;
    }

    /// <summary>
    /// Sets rst13 only and leaves ref13 untouched.
    /// </summary>
    void Reset13(IAgent agent, Tree sender, object data)
    {
        rst13 = true;
    }
}

/// <summary>
/// Same structure as the PetBehaviour class for the tree named StandartFly, but smaller. It binds
/// five handler blocks (StartAnimation, Jump, Fly, EvadeTarget and the decorator Duration) and
/// keeps six slots, 0 to 5, none of which refers to another Tree.
/// </summary>
public class BTBehaviourLibraryPetsC0T15 : Tree
{
    /// <summary>
    /// As in the other trees, zeroed only by Reset and by the activeID branch of ResetAgent.
    /// </summary>
    private int activeComponent;
    private int activeID;
    private float lastTickTime = 0.0f;
    private int lastTicked = 0;
    private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.None;
    private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.None;
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.None;
    bool m_Init = false;
    /// <summary>
    /// Four action blocks and then one decorator block, each with eight fields in the usual order.
    /// </summary>
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    TickForward AIFJump;
    TickForwardShort AIFSJump;
    TickForward ATFJump;
    TickForwardShort ATFSJump;
    TickForwardProperty ATFPJump;
    ResetForward ARFJump;
    ResetForwardShort ARFSJump;
    ResetForwardProperty ARFPJump;
    TickForward AIFFly;
    TickForwardShort AIFSFly;
    TickForward ATFFly;
    TickForwardShort ATFSFly;
    TickForwardProperty ATFPFly;
    ResetForward ARFFly;
    ResetForwardShort ARFSFly;
    ResetForwardProperty ARFPFly;
    TickForward AIFEvadeTarget;
    TickForwardShort AIFSEvadeTarget;
    TickForward ATFEvadeTarget;
    TickForwardShort ATFSEvadeTarget;
    TickForwardProperty ATFPEvadeTarget;
    ResetForward ARFEvadeTarget;
    ResetForwardShort ARFSEvadeTarget;
    ResetForwardProperty ARFPEvadeTarget;
    /// <summary>
    /// Duration is the only decorator this tree binds.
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
    /// idx0 is the only index field. Slots 1 to 5 each carry an init and an rst flag, and all of
    /// them are set to true by Reset0.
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
    bool rst5;

    /// <summary>
    /// Passes the agent, a fixed 0 and reflectAgent to the base, as the other two trees do.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T15(IAgent agent, bool reflectAgent ) : base(agent, 0, reflectAgent)
    {
    }

    internal BTBehaviourLibraryPetsC0T15(IAgent agent ) : base(agent, 0)
    {
    }

    internal BTBehaviourLibraryPetsC0T15() : base()
    {
    }

    public override int ActiveContext
    {
        get
        {
            return (int)activeContext;
        }
    }

    public override float Frequency
    {
        get
        {
            return 0;
        }
    }

    public override int LastTickedAction
    {
        set
        {
            lastTickedAction = (BLBehaviourLibraryPets.ActionType)value;
        }
    }

    public override int LastTickedDecorator
    {
        set
        {
            lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value;
        }
    }

    /// <summary>
    /// Constant name of this tree.
    /// </summary>
    public override string Name
    {
        get
        {
            return "StandartFly";
        }
    }

    public override bool TickInit
    {
        get
        {
            return m_Init;
        }
    }

    /// <summary>
    /// Full reset. Reset0 in this class has no subtrees to forward to, so agent, sender and data do
    /// not affect the outcome.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        activeComponent = 0;
        Reset0(agent, sender, data);
    }

    /// <summary>
    /// Unlike the PetBehaviour tree, id 20 maps to Reset0 here. That case skips the activeComponent
    /// = 0 step, so ResetAgent(a, 20, ...) with activeID not 20 restores all six slots and
    /// branchStarted but keeps activeComponent at its current value.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        if (id == activeID)
        {
            activeComponent = 0;
            Reset0(agent, sender, data);
        }
        else
        {
            switch (id)
            {
            // Id 3 goes to Reset3, whose body is empty, so this case changes no field.
            case 3:
                {
                    Reset3(agent, sender, data);
                    break;
                }
            // Runs the slot reset without touching activeComponent, which is the only difference
            // from the activeID branch above.
            case 20:
                {
                    Reset0(agent, sender, data);
                    break;
                }
            // Any other id that does not equal activeID leaves the tree as it was.
            default:
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Like the other trees, all eight Set*Forward overrides here discard their arguments.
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

    /// <summary>
    /// Binds this tree's 40 handler fields by name against target. Names that this class does not
    /// declare, such as Attack or IfFlying, are not looked up here.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        AIFStartAnimation = (TickForward)BehaveUtility.GetDelegate("AIFStartAnimation", typeof(TickForward), target);
        AIFSStartAnimation = (TickForwardShort)BehaveUtility.GetDelegate("AIFSStartAnimation", typeof(TickForwardShort), target);
        ATFStartAnimation = (TickForward)BehaveUtility.GetDelegate("ATFStartAnimation", typeof(TickForward), target);
        ATFSStartAnimation = (TickForwardShort)BehaveUtility.GetDelegate("ATFSStartAnimation", typeof(TickForwardShort), target);
        ATFPStartAnimation = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPStartAnimation", typeof(TickForwardProperty), target);
        ARFStartAnimation = (ResetForward)BehaveUtility.GetDelegate("ARFStartAnimation", typeof(ResetForward), target);
        ARFSStartAnimation = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSStartAnimation", typeof(ResetForwardShort), target);
        ARFPStartAnimation = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPStartAnimation", typeof(ResetForwardProperty), target);
        AIFJump = (TickForward)BehaveUtility.GetDelegate("AIFJump", typeof(TickForward), target);
        AIFSJump = (TickForwardShort)BehaveUtility.GetDelegate("AIFSJump", typeof(TickForwardShort), target);
        ATFJump = (TickForward)BehaveUtility.GetDelegate("ATFJump", typeof(TickForward), target);
        ATFSJump = (TickForwardShort)BehaveUtility.GetDelegate("ATFSJump", typeof(TickForwardShort), target);
        ATFPJump = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPJump", typeof(TickForwardProperty), target);
        ARFJump = (ResetForward)BehaveUtility.GetDelegate("ARFJump", typeof(ResetForward), target);
        ARFSJump = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSJump", typeof(ResetForwardShort), target);
        ARFPJump = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPJump", typeof(ResetForwardProperty), target);
        AIFFly = (TickForward)BehaveUtility.GetDelegate("AIFFly", typeof(TickForward), target);
        AIFSFly = (TickForwardShort)BehaveUtility.GetDelegate("AIFSFly", typeof(TickForwardShort), target);
        ATFFly = (TickForward)BehaveUtility.GetDelegate("ATFFly", typeof(TickForward), target);
        ATFSFly = (TickForwardShort)BehaveUtility.GetDelegate("ATFSFly", typeof(TickForwardShort), target);
        ATFPFly = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPFly", typeof(TickForwardProperty), target);
        ARFFly = (ResetForward)BehaveUtility.GetDelegate("ARFFly", typeof(ResetForward), target);
        ARFSFly = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSFly", typeof(ResetForwardShort), target);
        ARFPFly = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPFly", typeof(ResetForwardProperty), target);
        AIFEvadeTarget = (TickForward)BehaveUtility.GetDelegate("AIFEvadeTarget", typeof(TickForward), target);
        AIFSEvadeTarget = (TickForwardShort)BehaveUtility.GetDelegate("AIFSEvadeTarget", typeof(TickForwardShort), target);
        ATFEvadeTarget = (TickForward)BehaveUtility.GetDelegate("ATFEvadeTarget", typeof(TickForward), target);
        ATFSEvadeTarget = (TickForwardShort)BehaveUtility.GetDelegate("ATFSEvadeTarget", typeof(TickForwardShort), target);
        ATFPEvadeTarget = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPEvadeTarget", typeof(TickForwardProperty), target);
        ARFEvadeTarget = (ResetForward)BehaveUtility.GetDelegate("ARFEvadeTarget", typeof(ResetForward), target);
        ARFSEvadeTarget = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSEvadeTarget", typeof(ResetForwardShort), target);
        ARFPEvadeTarget = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPEvadeTarget", typeof(ResetForwardProperty), target);
        // Duration lookups come last, after the four action blocks, matching the declaration
        // order.
        DIFDuration = (TickForward)BehaveUtility.GetDelegate("DIFDuration", typeof(TickForward), target);
        DIFSDuration = (TickForwardShort)BehaveUtility.GetDelegate("DIFSDuration", typeof(TickForwardShort), target);
        DTFDuration = (TickForward)BehaveUtility.GetDelegate("DTFDuration", typeof(TickForward), target);
        DTFSDuration = (TickForwardShort)BehaveUtility.GetDelegate("DTFSDuration", typeof(TickForwardShort), target);
        DTFPDuration = (TickForwardProperty)BehaveUtility.GetDelegate("DTFPDuration", typeof(TickForwardProperty), target);
        DRFDuration = (ResetForward)BehaveUtility.GetDelegate("DRFDuration", typeof(ResetForward), target);
        DRFSDuration = (ResetForwardShort)BehaveUtility.GetDelegate("DRFSDuration", typeof(ResetForwardShort), target);
        DRFPDuration = (ResetForwardProperty)BehaveUtility.GetDelegate("DRFPDuration", typeof(ResetForwardProperty), target);
    }

    /// <summary>
    /// Restores idx0 and the five init/rst pairs, then sets the inherited branchStarted to -1.
    /// There are no reference slots, so nothing is forwarded and the arguments go unread.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        idx0 = -1;
        rst0 = true;
        init1 = true;
        rst1 = true;
        init2 = true;
        rst2 = true;
        init3 = true;
        rst3 = true;
        init4 = true;
        rst4 = true;
        init5 = true;
        rst5 = true;
        // Assigned after the slot fields, in the same final position as in the other trees'
        // Reset0.
        branchStarted = -1;
    }

    /// <summary>
    /// Reset1 to Reset5 have empty bodies. ResetAgent's case 3 calls Reset3.
    /// </summary>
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
}

/// <summary>
/// Smallest of the three, for the tree named StandartJump. It has two action blocks, StartAnimation
/// and EvadeTarget, no decorator blocks, and three slots, 0 to 2.
/// </summary>
public class BTBehaviourLibraryPetsC0T16 : Tree
{
    /// <summary>
    /// Zeroed by Reset and by the activeID branch of ResetAgent, never by the id 3 or id 20 cases.
    /// </summary>
    private int activeComponent;
    private int activeID;
    private float lastTickTime = 0.0f;
    private int lastTicked = 0;
    private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.None;
    private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.None;
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.None;
    bool m_Init = false;
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    /// <summary>
    /// EvadeTarget is bound by all three trees in this file.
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
    /// idx0 plus init and rst pairs for slots 1 and 2 make up this tree's whole slot state.
    /// </summary>
    int idx0;
    bool rst0;
    bool init1;
    bool rst1;
    bool init2;
    bool rst2;

    /// <summary>
    /// Same base call as in the other two trees: agent, fixed 0 and the reflectAgent flag.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T16(IAgent agent, bool reflectAgent ) : base(agent, 0, reflectAgent)
    {
    }

    internal BTBehaviourLibraryPetsC0T16(IAgent agent ) : base(agent, 0)
    {
    }

    internal BTBehaviourLibraryPetsC0T16() : base()
    {
    }

    public override int ActiveContext
    {
        get
        {
            return (int)activeContext;
        }
    }

    public override float Frequency
    {
        get
        {
            return 0;
        }
    }

    public override int LastTickedAction
    {
        set
        {
            lastTickedAction = (BLBehaviourLibraryPets.ActionType)value;
        }
    }

    public override int LastTickedDecorator
    {
        set
        {
            lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value;
        }
    }

    public override string Name
    {
        get
        {
            // Constant name of this tree.
            return "StandartJump";
        }
    }

    public override bool TickInit
    {
        get
        {
            return m_Init;
        }
    }

    /// <summary>
    /// Full reset, identical in shape to the other trees: activeComponent to 0, then Reset0.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        activeComponent = 0;
        Reset0(agent, sender, data);
    }

    /// <summary>
    /// Uses the same ids as the StandartFly tree but routes id 3 to Reset1 instead of Reset3. For
    /// example, with activeID not 3, ResetAgent(a, 3, ...) calls Reset1, whose body is empty, and
    /// the state stays unchanged.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        if (id == activeID)
        {
            activeComponent = 0;
            Reset0(agent, sender, data);
        }
        else
        {
            switch (id)
            {
            case 3:
                {
                    Reset1(agent, sender, data);
                    break;
                }
            // Like the StandartFly tree, id 20 restores all slots and branchStarted through Reset0
            // while leaving activeComponent unchanged.
            case 20:
                {
                    Reset0(agent, sender, data);
                    break;
                }
            default:
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// These eight overrides store nothing. Only ReflectForwards assigns this tree's handler
    /// fields.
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

    /// <summary>
    /// Binds the 16 handler fields of the two blocks by name against target, StartAnimation first
    /// and EvadeTarget second.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        AIFStartAnimation = (TickForward)BehaveUtility.GetDelegate("AIFStartAnimation", typeof(TickForward), target);
        AIFSStartAnimation = (TickForwardShort)BehaveUtility.GetDelegate("AIFSStartAnimation", typeof(TickForwardShort), target);
        ATFStartAnimation = (TickForward)BehaveUtility.GetDelegate("ATFStartAnimation", typeof(TickForward), target);
        ATFSStartAnimation = (TickForwardShort)BehaveUtility.GetDelegate("ATFSStartAnimation", typeof(TickForwardShort), target);
        ATFPStartAnimation = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPStartAnimation", typeof(TickForwardProperty), target);
        ARFStartAnimation = (ResetForward)BehaveUtility.GetDelegate("ARFStartAnimation", typeof(ResetForward), target);
        ARFSStartAnimation = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSStartAnimation", typeof(ResetForwardShort), target);
        ARFPStartAnimation = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPStartAnimation", typeof(ResetForwardProperty), target);
        AIFEvadeTarget = (TickForward)BehaveUtility.GetDelegate("AIFEvadeTarget", typeof(TickForward), target);
        AIFSEvadeTarget = (TickForwardShort)BehaveUtility.GetDelegate("AIFSEvadeTarget", typeof(TickForwardShort), target);
        ATFEvadeTarget = (TickForward)BehaveUtility.GetDelegate("ATFEvadeTarget", typeof(TickForward), target);
        ATFSEvadeTarget = (TickForwardShort)BehaveUtility.GetDelegate("ATFSEvadeTarget", typeof(TickForwardShort), target);
        ATFPEvadeTarget = (TickForwardProperty)BehaveUtility.GetDelegate("ATFPEvadeTarget", typeof(TickForwardProperty), target);
        ARFEvadeTarget = (ResetForward)BehaveUtility.GetDelegate("ARFEvadeTarget", typeof(ResetForward), target);
        ARFSEvadeTarget = (ResetForwardShort)BehaveUtility.GetDelegate("ARFSEvadeTarget", typeof(ResetForwardShort), target);
        ARFPEvadeTarget = (ResetForwardProperty)BehaveUtility.GetDelegate("ARFPEvadeTarget", typeof(ResetForwardProperty), target);
    }

    /// <summary>
    /// Restores idx0 to -1, sets the flags of slots 0 to 2 to true, and then sets branchStarted to
    /// -1.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        idx0 = -1;
        rst0 = true;
        init1 = true;
        rst1 = true;
        init2 = true;
        rst2 = true;
        branchStarted = -1;
    }

    /// <summary>
    /// Empty body. ResetAgent calls it for id 3 when 3 does not equal activeID.
    /// </summary>
    void Reset1(IAgent agent, Tree sender, object data)
    {
    }

    /// <summary>
    /// Empty body, so calling it changes no field.
    /// </summary>
    void Reset2(IAgent agent, Tree sender, object data)
    {
    }
}
