#pragma warning disable
using Behave.Runtime;
public class BTBehaviourLibraryPetsC0T13 : Behave.Runtime.Tree
{
    internal BTBehaviourLibraryPetsC0T13(IAgent agent, bool reflectAgent)
        : base(agent)
    {
#if UNITY_EDITOR
        if (reflectAgent) ReflectionUtils.ReflectVariableParameters(ref arguments);
#endif
    }
    internal BTBehaviourLibraryPetsC0T13(IAgent agent)
        : base(agent)
    {
    }
    internal BTBehaviourLibraryPetsC0T13()
        : base()
    {
    }
    private int activeComponent;
    private int activeID;
    private float lastTickTime;
    private int lastTicked;
    private BLBehaviourLibraryPets.ContextType activeContext;
    private BLBehaviourLibraryPets.ActionType lastTickedAction;
    private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
    private bool m_Init;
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
    private Behave.Runtime.TickForward AIFEnableBreath;
    private Behave.Runtime.TickForwardShort AIFSEnableBreath;
    private Behave.Runtime.TickForward ATFEnableBreath;
    private Behave.Runtime.TickForwardShort ATFSEnableBreath;
    private Behave.Runtime.TickForwardProperty ATFPEnableBreath;
    private Behave.Runtime.ResetForward ARFEnableBreath;
    private Behave.Runtime.ResetForwardShort ARFSEnableBreath;
    private Behave.Runtime.ResetForwardProperty ARFPEnableBreath;
    private Behave.Runtime.TickForward AIFStopFlying;
    private Behave.Runtime.TickForwardShort AIFSStopFlying;
    private Behave.Runtime.TickForward ATFStopFlying;
    private Behave.Runtime.TickForwardShort ATFSStopFlying;
    private Behave.Runtime.TickForwardProperty ATFPStopFlying;
    private Behave.Runtime.ResetForward ARFStopFlying;
    private Behave.Runtime.ResetForwardShort ARFSStopFlying;
    private Behave.Runtime.ResetForwardProperty ARFPStopFlying;
    private Behave.Runtime.TickForward AIFFlyRandomDir;
    private Behave.Runtime.TickForwardShort AIFSFlyRandomDir;
    private Behave.Runtime.TickForward ATFFlyRandomDir;
    private Behave.Runtime.TickForwardShort ATFSFlyRandomDir;
    private Behave.Runtime.TickForwardProperty ATFPFlyRandomDir;
    private Behave.Runtime.ResetForward ARFFlyRandomDir;
    private Behave.Runtime.ResetForwardShort ARFSFlyRandomDir;
    private Behave.Runtime.ResetForwardProperty ARFPFlyRandomDir;
    private Behave.Runtime.TickForward AIFFlyRandomDirHorisontal;
    private Behave.Runtime.TickForwardShort AIFSFlyRandomDirHorisontal;
    private Behave.Runtime.TickForward ATFFlyRandomDirHorisontal;
    private Behave.Runtime.TickForwardShort ATFSFlyRandomDirHorisontal;
    private Behave.Runtime.TickForwardProperty ATFPFlyRandomDirHorisontal;
    private Behave.Runtime.ResetForward ARFFlyRandomDirHorisontal;
    private Behave.Runtime.ResetForwardShort ARFSFlyRandomDirHorisontal;
    private Behave.Runtime.ResetForwardProperty ARFPFlyRandomDirHorisontal;
    private Behave.Runtime.TickForward AIFJump;
    private Behave.Runtime.TickForwardShort AIFSJump;
    private Behave.Runtime.TickForward ATFJump;
    private Behave.Runtime.TickForwardShort ATFSJump;
    private Behave.Runtime.TickForwardProperty ATFPJump;
    private Behave.Runtime.ResetForward ARFJump;
    private Behave.Runtime.ResetForwardShort ARFSJump;
    private Behave.Runtime.ResetForwardProperty ARFPJump;
    private Behave.Runtime.TickForward AIFFly;
    private Behave.Runtime.TickForwardShort AIFSFly;
    private Behave.Runtime.TickForward ATFFly;
    private Behave.Runtime.TickForwardShort ATFSFly;
    private Behave.Runtime.TickForwardProperty ATFPFly;
    private Behave.Runtime.ResetForward ARFFly;
    private Behave.Runtime.ResetForwardShort ARFSFly;
    private Behave.Runtime.ResetForwardProperty ARFPFly;
    private Behave.Runtime.TickForward AIFFacePlayer;
    private Behave.Runtime.TickForwardShort AIFSFacePlayer;
    private Behave.Runtime.TickForward ATFFacePlayer;
    private Behave.Runtime.TickForwardShort ATFSFacePlayer;
    private Behave.Runtime.TickForwardProperty ATFPFacePlayer;
    private Behave.Runtime.ResetForward ARFFacePlayer;
    private Behave.Runtime.ResetForwardShort ARFSFacePlayer;
    private Behave.Runtime.ResetForwardProperty ARFPFacePlayer;
    private Behave.Runtime.TickForward DIFDuration;
    private Behave.Runtime.TickForwardShort DIFSDuration;
    private Behave.Runtime.TickForward DTFDuration;
    private Behave.Runtime.TickForwardShort DTFSDuration;
    private Behave.Runtime.TickForwardProperty DTFPDuration;
    private Behave.Runtime.ResetForward DRFDuration;
    private Behave.Runtime.ResetForwardShort DRFSDuration;
    private Behave.Runtime.ResetForwardProperty DRFPDuration;
    private Behave.Runtime.TickForward DIFIfGrounded;
    private Behave.Runtime.TickForwardShort DIFSIfGrounded;
    private Behave.Runtime.TickForward DTFIfGrounded;
    private Behave.Runtime.TickForwardShort DTFSIfGrounded;
    private Behave.Runtime.TickForwardProperty DTFPIfGrounded;
    private Behave.Runtime.ResetForward DRFIfGrounded;
    private Behave.Runtime.ResetForwardShort DRFSIfGrounded;
    private Behave.Runtime.ResetForwardProperty DRFPIfGrounded;
    private Behave.Runtime.TickForward DIFIfNotFlying;
    private Behave.Runtime.TickForwardShort DIFSIfNotFlying;
    private Behave.Runtime.TickForward DTFIfNotFlying;
    private Behave.Runtime.TickForwardShort DTFSIfNotFlying;
    private Behave.Runtime.TickForwardProperty DTFPIfNotFlying;
    private Behave.Runtime.ResetForward DRFIfNotFlying;
    private Behave.Runtime.ResetForwardShort DRFSIfNotFlying;
    private Behave.Runtime.ResetForwardProperty DRFPIfNotFlying;
    private Behave.Runtime.TickForward DIFIfFlying;
    private Behave.Runtime.TickForwardShort DIFSIfFlying;
    private Behave.Runtime.TickForward DTFIfFlying;
    private Behave.Runtime.TickForwardShort DTFSIfFlying;
    private Behave.Runtime.TickForwardProperty DTFPIfFlying;
    private Behave.Runtime.ResetForward DRFIfFlying;
    private Behave.Runtime.ResetForwardShort DRFSIfFlying;
    private Behave.Runtime.ResetForwardProperty DRFPIfFlying;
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
    private Behave.Runtime.TickForward DIFIfRandom;
    private Behave.Runtime.TickForwardShort DIFSIfRandom;
    private Behave.Runtime.TickForward DTFIfRandom;
    private Behave.Runtime.TickForwardShort DTFSIfRandom;
    private Behave.Runtime.TickForwardProperty DTFPIfRandom;
    private Behave.Runtime.ResetForward DRFIfRandom;
    private Behave.Runtime.ResetForwardShort DRFSIfRandom;
    private Behave.Runtime.ResetForwardProperty DRFPIfRandom;
    private int idx0;
    private bool rst0;
    private bool init1;
    private bool rst1;
    private Behave.Runtime.Tree ref2;
    private bool rst2;
    private bool init3;
    private bool rst3;
    private Behave.Runtime.Tree ref4;
    private bool rst4;
    private bool init5;
    private bool rst5;
    private int idx6;
    private bool rst6;
    private bool init7;
    private bool rst7;
    private bool init8;
    private bool rst8;
    private Behave.Runtime.Tree ref9;
    private bool rst9;
    private int idx10;
    private bool rst10;
    private bool init11;
    private bool rst11;
    private bool init12;
    private bool rst12;
    private bool init13;
    private bool rst13;
    private bool init14;
    private bool rst14;
    private int idx15;
    private bool rst15;
    private bool init16;
    private bool rst16;
    private bool init17;
    private bool rst17;
    private int idx18;
    private bool rst18;
    private bool init19;
    private bool rst19;
    private int idx20;
    private bool rst20;
    private bool init21;
    private bool rst21;
    private bool init22;
    private bool rst22;
    private bool init23;
    private bool rst23;
    private bool achieving11, achieving13, achieving14, achieving21, achieving22, achieving23;

    public override int ActiveContext
    {
        get
        {
            return (int)BLBehaviourLibraryPets.ContextType.Running;
        }
    }

    public override float Frequency
    {
        get
        {
            return 0;
        }
    }

    public override int LastTickedAction {set{}}

    public override int LastTickedDecorator {set{}}

    public override string Name {get{return "DecoratorIfGrounded";}}

#region Initialize
    public override bool TickInit
    {
        get
        {
            return m_Init;
        }
    }
#endregion

#region RESET
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        switch(activeComponent)
        {
            case 0:
            Reset0(agent, sender, data);
            break;
            case 1:
            Reset1(agent, sender, data);
            break;
            case 2:
            Reset2(agent, sender, data);
            break;
            case 3:
            Reset3(agent, sender, data);
            break;
            case 4:
            Reset4(agent, sender, data);
            break;
            case 5:
            Reset5(agent, sender, data);
            break;
            case 6:
            Reset6(agent, sender, data);
            break;
            case 7:
            Reset7(agent, sender, data);
            break;
            case 8:
            Reset8(agent, sender, data);
            break;
            case 9:
            init8 = false;
            break;
            case 10:
            Reset10(agent, sender, data);
            break;
            case 11:
            Reset11(agent, sender, data);
            break;
            case 12:
            Reset12(agent, sender, data);
            break;
            case 13:
            Reset13(agent, sender, data);
            break;
            case 14:
            Reset14(agent, sender, data);
            break;
            case 15:
            Reset15(agent, sender, data);
            break;
            case 16:
            Reset16(agent, sender, data);
            break;
            case 17:
            Reset17(agent, sender, data);
            break;
            case 18:
            Reset18(agent, sender, data);
            break;
            case 19:
            Reset19(agent, sender, data);
            break;
            case 20:
            Reset20(agent, sender, data);
            break;
            case 21:
            Reset21(agent, sender, data);
            break;
            case 22:
            Reset22(agent, sender, data);
            break;
            case 23:
            Reset23(agent, sender, data);
            break;
            case 24:
            init23 = false;
            break;
        }
        activeComponent = -1;
    }

    private void Reset0(IAgent agent, Tree sender, object data)
    {
        lastTicked = 0;
        activeComponent = -1;
        rst0 = false;
    }

    private void Reset1(IAgent agent, Tree sender, object data)
    {
        lastTicked = 0;
        activeComponent = -1;
        rst1 = false;
    }

    private void Reset2(IAgent agent, Tree sender, object data)
    {
    rst2 = false;
    if(!init8 && ReferenceEquals(ref9, sender)) rst9 = false;
    }

    private void Reset3(IAgent agent, Tree sender, object data)
    {
    }

    private void Reset4(IAgent agent, Tree sender, object data)
    {
    }

    private void Reset5(IAgent agent, Tree sender, object data)
    {
    rst5 = false;
    }

    private void Reset6(IAgent agent, Tree sender, object data)
    {
    lastTicked = 0;
    activeComponent = -1;
                                    if(init7)
                                    {
                                        activeComponent = 5; return;
                                    }
                                    idx6 = -1;
                                    rst6 = false;
    }

    private void Reset7(IAgent agent, Tree sender, object data)
    {
    lastTicked = 0;
    activeComponent = -1;
                                    if(init8)
                                    {
                                        activeComponent = 6; return;
                                    }
                                    idx10 = -1;
                                    rst10 = false;
    }

    private void Reset8(IAgent agent, Tree sender, object data)
    {
    lastTicked = 0;
    activeComponent = -1;
        init8 = false;
    }

    private void Reset10(IAgent agent, Tree sender, object data)
    {
    rst11 = false;
    rst14 = false;
    }

    private void Reset11(IAgent agent, Tree sender, object data)
    {
    achieving11 = false;
    }

    private void Reset12(IAgent agent, Tree sender, object data)
    {
    }

    private void Reset13(IAgent agent, Tree sender, object data)
    {
    achieving13 = false;
    rst13 = false;
    }

    private void Reset14(IAgent agent, Tree sender, object data)
    {
    achieving14 = false;
    }

    private void Reset15(IAgent agent, Tree sender, object data)
    {
    lastTicked = 0;
    activeComponent = -1;
                                    if(init16)
                                    {
                                        activeComponent = 13; return;
                                    }
                                    idx15 = -1;
                                    rst15 = false;
    }

    private void Reset16(IAgent agent, Tree sender, object data)
    {
    lastTicked = 0;
    activeComponent = -1;
                                    if(init17)
                                    {
                                        activeComponent = 14; return;
                                    }
                                    idx18 = -1;
                                    rst18 = false;
    }

    private void Reset17(IAgent agent, Tree sender, object data)
    {
    lastTicked = 0;
    activeComponent = -1;
        init17 = false;
    }

    private void Reset18(IAgent agent, Tree sender, object data)
    {
    lastTicked = 0;
    activeComponent = -1;
                                    if(init19)
                                    {
                                        activeComponent = 15; return;
                                    }
                                    idx20 = -1;
                                    rst20 = false;
    }

    private void Reset19(IAgent agent, Tree sender, object data)
    {
    lastTicked = 0;
    activeComponent = -1;
        init19 = false;
    }

    private void Reset20(IAgent agent, Tree sender, object data)
    {
    rst21 = false;
    }

    private void Reset21(IAgent agent, Tree sender, object data)
    {
    achieving21 = false;
    }

    private void Reset22(IAgent agent, Tree sender, object data)
    {
    achieving22 = false;
    rst22 = false;
    }

    private void Reset23(IAgent agent, Tree sender, object data)
    {
    achieving23 = false;
    }
#endregion

#region Reset methods
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        switch(id)
        {
            default:
            this.agent = agent;
            m_Init = false;
            agentEventData = data;
            lastTickTime = 0;
            lastTicked = 0;
            activeComponent = -1;
            lastTickedAction = 0;
            lastTickedDecorator = 0;
            rst0 = false;
            rst1 = false;
            rst2 = false;
            rst3 = false;
            rst4 = false;
            rst5 = false;
            rst6 = false;
            init7 = false;
            rst7 = false;
            init8 = false;
            rst8 = false;
            rst9 = false;
            rst10 = false;
            init11 = false;
            rst11 = false;
            init12 = false;
            rst12 = false;
            init13 = false;
            rst13 = false;
            init14 = false;
            rst14 = false;
            rst15 = false;
            init16 = false;
            rst16 = false;
            init17 = false;
            rst17 = false;
            rst18 = false;
            init19 = false;
            rst19 = false;
            rst20 = false;
            init21 = false;
            rst21 = false;
            init22 = false;
            rst22 = false;
            init23 = false;
            rst23 = false;
            ref2 = null;
            ref4 = null;
            ref9 = null;
            activeContext = BLBehaviourLibraryPets.ContextType.Finished;
            break;
            case 3:
            case 4:
            this.stringParameter = stringParameter;
            break;
            case 6:
            case 7:
            this.floatParameter = floatParameter;
            break;
        }
    }
#endregion

#region TICK Forward
    public override void SetInitForward(int id, TickForward init)
    {
        switch(id)
        {
            case -1:
            AIFStop = init;
            break;
            case 0:
            DIFDuration = init;
            break;
            case 1:
            DIFIfGrounded = init;
            break;
            case 2:
            DIFIfNotFlying = init;
            break;
            case 3:
            DIFIfFlying = init;
            break;
            case 4:
            DIFWhilePlayerInRange = init;
            break;
            case 5:
            DIFWhilePlayerNotInRange = init;
            break;
            case 6:
            AIFStartAnimation = init;
            break;
            case 7:
            AIFWait = init;
            break;
            case 8:
            AIFWalkRandomDir = init;
            break;
            case 9:
            AIFEnableBreath = init;
            break;
            case 10:
            AIFStopFlying = init;
            break;
            case 11:
            AIFFlyRandomDir = init;
            break;
            case 12:
            AIFFlyRandomDirHorisontal = init;
            break;
            case 13:
            DIFIfRandom = init;
            break;
            case 14:
            AIFJump = init;
            break;
            case 15:
            AIFFly = init;
            break;
            case 16:
            AIFFacePlayer = init;
            break;
        }
    }

    public override void SetTickForward(int id, TickForward tick)
    {
        switch(id)
        {
            case -1:
            ATFStop = tick;
            break;
            case 0:
            DTFDuration = tick;
            break;
            case 1:
            DTFIfGrounded = tick;
            break;
            case 2:
            DTFIfNotFlying = tick;
            break;
            case 3:
            DTFIfFlying = tick;
            break;
            case 4:
            DTFWhilePlayerInRange = tick;
            break;
            case 5:
            DTFWhilePlayerNotInRange = tick;
            break;
            case 6:
            ATFStartAnimation = tick;
            break;
            case 7:
            ATFWait = tick;
            break;
            case 8:
            ATFWalkRandomDir = tick;
            break;
            case 9:
            ATFEnableBreath = tick;
            break;
            case 10:
            ATFStopFlying = tick;
            break;
            case 11:
            ATFFlyRandomDir = tick;
            break;
            case 12:
            ATFFlyRandomDirHorisontal = tick;
            break;
            case 13:
            DTFIfRandom = tick;
            break;
            case 14:
            ATFJump = tick;
            break;
            case 15:
            ATFFly = tick;
            break;
            case 16:
            ATFFacePlayer = tick;
            break;
        }
    }

    public override void SetResetForward(int id, ResetForward reset)
    {
        switch(id)
        {
            case -1:
            ARFStop = reset;
            break;
            case 0:
            DRFDuration = reset;
            break;
            case 1:
            DRFIfGrounded = reset;
            break;
            case 2:
            DRFIfNotFlying = reset;
            break;
            case 3:
            DRFIfFlying = reset;
            break;
            case 4:
            DRFWhilePlayerInRange = reset;
            break;
            case 5:
            DRFWhilePlayerNotInRange = reset;
            break;
            case 6:
            ARFStartAnimation = reset;
            break;
            case 7:
            ARFWait = reset;
            break;
            case 8:
            ARFWalkRandomDir = reset;
            break;
            case 9:
            ARFEnableBreath = reset;
            break;
            case 10:
            ARFStopFlying = reset;
            break;
            case 11:
            ARFFlyRandomDir = reset;
            break;
            case 12:
            ARFFlyRandomDirHorisontal = reset;
            break;
            case 13:
            DRFIfRandom = reset;
            break;
            case 14:
            ARFJump = reset;
            break;
            case 15:
            ARFFly = reset;
            break;
            case 16:
            ARFFacePlayer = reset;
            break;
        }
    }

    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch(id)
        {
            case -1:
            AIFSStop = init;
            break;
            case 0:
            DIFSDuration = init;
            break;
            case 1:
            DIFSIfGrounded = init;
            break;
            case 2:
            DIFSIfNotFlying = init;
            break;
            case 3:
            DIFSIfFlying = init;
            break;
            case 4:
            DIFSWhilePlayerInRange = init;
            break;
            case 5:
            DIFSWhilePlayerNotInRange = init;
            break;
            case 6:
            AIFSStartAnimation = init;
            break;
            case 7:
            AIFSWait = init;
            break;
            case 8:
            AIFSWalkRandomDir = init;
            break;
            case 9:
            AIFSEnableBreath = init;
            break;
            case 10:
            AIFSStopFlying = init;
            break;
            case 11:
            AIFSFlyRandomDir = init;
            break;
            case 12:
            AIFSFlyRandomDirHorisontal = init;
            break;
            case 13:
            DIFSIfRandom = init;
            break;
            case 14:
            AIFSJump = init;
            break;
            case 15:
            AIFSFly = init;
            break;
            case 16:
            AIFSFacePlayer = init;
            break;
        }
    }

    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch(id)
        {
            case -1:
            ATFSStop = tick;
            break;
            case 0:
            DTFSDuration = tick;
            break;
            case 1:
            DTFSIfGrounded = tick;
            break;
            case 2:
            DTFSIfNotFlying = tick;
            break;
            case 3:
            DTFSIfFlying = tick;
            break;
            case 4:
            DTFSWhilePlayerInRange = tick;
            break;
            case 5:
            DTFSWhilePlayerNotInRange = tick;
            break;
            case 6:
            ATFSStartAnimation = tick;
            break;
            case 7:
            ATFSWait = tick;
            break;
            case 8:
            ATFSWalkRandomDir = tick;
            break;
            case 9:
            ATFSEnableBreath = tick;
            break;
            case 10:
            ATFSStopFlying = tick;
            break;
            case 11:
            ATFSFlyRandomDir = tick;
            break;
            case 12:
            ATFSFlyRandomDirHorisontal = tick;
            break;
            case 13:
            DTFSIfRandom = tick;
            break;
            case 14:
            ATFSJump = tick;
            break;
            case 15:
            ATFSFly = tick;
            break;
            case 16:
            ATFSFacePlayer = tick;
            break;
        }
    }

    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch(id)
        {
            case -1:
            ARFSStop = reset;
            break;
            case 0:
            DRFSDuration = reset;
            break;
            case 1:
            DRFSIfGrounded = reset;
            break;
            case 2:
            DRFSIfNotFlying = reset;
            break;
            case 3:
            DRFSIfFlying = reset;
            break;
            case 4:
            DRFSWhilePlayerInRange = reset;
            break;
            case 5:
            DRFSWhilePlayerNotInRange = reset;
            break;
            case 6:
            ARFSStartAnimation = reset;
            break;
            case 7:
            ARFSWait = reset;
            break;
            case 8:
            ARFSWalkRandomDir = reset;
            break;
            case 9:
            ARFSEnableBreath = reset;
            break;
            case 10:
            ARFSStopFlying = reset;
            break;
            case 11:
            ARFSFlyRandomDir = reset;
            break;
            case 12:
            ARFSFlyRandomDirHorisontal = reset;
            break;
            case 13:
            DRFSIfRandom = reset;
            break;
            case 14:
            ARFSJump = reset;
            break;
            case 15:
            ARFSFly = reset;
            break;
            case 16:
            ARFSFacePlayer = reset;
            break;
        }
    }

    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch(id)
        {
            case -1:
            ATFPStop = tick;
            break;
            case 0:
            DTFPDuration = tick;
            break;
            case 1:
            DTFPIfGrounded = tick;
            break;
            case 2:
            DTFPIfNotFlying = tick;
            break;
            case 3:
            DTFPIfFlying = tick;
            break;
            case 4:
            DTFPWhilePlayerInRange = tick;
            break;
            case 5:
            DTFPWhilePlayerNotInRange = tick;
            break;
            case 6:
            ATFPStartAnimation = tick;
            break;
            case 7:
            ATFPWait = tick;
            break;
            case 8:
            ATFPWalkRandomDir = tick;
            break;
            case 9:
            ATFPEnableBreath = tick;
            break;
            case 10:
            ATFPStopFlying = tick;
            break;
            case 11:
            ATFPFlyRandomDir = tick;
            break;
            case 12:
            ATFPFlyRandomDirHorisontal = tick;
            break;
            case 13:
            DTFPIfRandom = tick;
            break;
            case 14:
            ATFPJump = tick;
            break;
            case 15:
            ATFPFly = tick;
            break;
            case 16:
            ATFPFacePlayer = tick;
            break;
        }
    }

    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch(id)
        {
            case -1:
            ARFPStop = reset;
            break;
            case 0:
            DRFPDuration = reset;
            break;
            case 1:
            DRFPIfGrounded = reset;
            break;
            case 2:
            DRFPIfNotFlying = reset;
            break;
            case 3:
            DRFPIfFlying = reset;
            break;
            case 4:
            DRFPWhilePlayerInRange = reset;
            break;
            case 5:
            DRFPWhilePlayerNotInRange = reset;
            break;
            case 6:
            ARFPStartAnimation = reset;
            break;
            case 7:
            ARFPWait = reset;
            break;
            case 8:
            ARFPWalkRandomDir = reset;
            break;
            case 9:
            ARFPEnableBreath = reset;
            break;
            case 10:
            ARFPStopFlying = reset;
            break;
            case 11:
            ARFPFlyRandomDir = reset;
            break;
            case 12:
            ARFPFlyRandomDirHorisontal = reset;
            break;
            case 13:
            DRFPIfRandom = reset;
            break;
            case 14:
            ARFPJump = reset;
            break;
            case 15:
            ARFPFly = reset;
            break;
            case 16:
            ARFPFacePlayer = reset;
            break;
        }
    }

    public override void ReflectForwards(object target)
    {
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded", ref AIFStop, ref ATFStop, ref ATFPStop, ref ARFStop, ref ARFPStop, ref DIFDuration, ref DTFDuration, ref DTFPDuration, ref DRFDuration, ref DRFPDuration, ref DIFIfGrounded, ref DTFIfGrounded, ref DTFPIfGrounded, ref DRFIfGrounded, ref DRFPIfGrounded, ref DIFIfNotFlying, ref DTFIfNotFlying, ref DTFPIfNotFlying, ref DRFIfNotFlying, ref DRFPIfNotFlying, ref DIFIfFlying, ref DTFIfFlying, ref DTFPIfFlying, ref DRFIfFlying, ref DRFPIfFlying, ref DIFWhilePlayerInRange, ref DTFWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFWhilePlayerNotInRange, ref DTFWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded\nStartAnimation", ref AIFSStop, ref ATFSStop, ref ATFPStop, ref ARFSStop, ref ARFPStop, ref AIFStartAnimation, ref ATFStartAnimation, ref ATFPStartAnimation, ref ARFStartAnimation, ref ARFPStartAnimation, ref DIFSDuration, ref DTFSDuration, ref DTFPDuration, ref DRFSDuration, ref DRFPDuration, ref DIFSIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded, ref DIFSIfNotFlying, ref DTFSIfNotFlying, ref DTFPIfNotFlying, ref DRFSIfNotFlying, ref DRFPIfNotFlying, ref DIFSIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFSIfFlying, ref DRFPIfFlying, ref DIFSWhilePlayerInRange, ref DTFSWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFSWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded\nWait", ref AIFSStop, ref ATFSStop, ref ATFPStop, ref ARFSStop, ref ARFPStop, ref AIFWait, ref ATFWait, ref ATFPWait, ref ARFWait, ref ARFPWait, ref DIFSDuration, ref DTFSDuration, ref DTFPDuration, ref DRFSDuration, ref DRFPDuration, ref DIFSIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded, ref DIFSIfNotFlying, ref DTFSIfNotFlying, ref DTFPIfNotFlying, ref DRFSIfNotFlying, ref DRFPIfNotFlying, ref DIFSIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFSIfFlying, ref DRFPIfFlying, ref DIFSWhilePlayerInRange, ref DTFSWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFSWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded\nDecoratorIfRandom\nActionWalkRandomDir", ref AIFSStop, ref ATFSStop, ref ATFPStop, ref ARFSStop, ref ARFPStop, ref AIFWalkRandomDir, ref ATFWalkRandomDir, ref ATFPWalkRandomDir, ref ARFWalkRandomDir, ref ARFPWalkRandomDir, ref DIFSDuration, ref DTFSDuration, ref DTFPDuration, ref DRFSDuration, ref DRFPDuration, ref DIFSIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded, ref DIFSIfNotFlying, ref DTFSIfNotFlying, ref DTFPIfNotFlying, ref DRFSIfNotFlying, ref DRFPIfNotFlying, ref DIFSIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFSIfFlying, ref DRFPIfFlying, ref DIFSWhilePlayerInRange, ref DTFSWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFSWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange, ref DIFSIfRandom, ref DTFSIfRandom, ref DTFPIfRandom, ref DRFSIfRandom, ref DRFPIfRandom);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfNotFlying", ref DIFSIfNotFlying, ref DTFSIfNotFlying, ref DTFPIfNotFlying, ref DRFSIfNotFlying, ref DRFPIfNotFlying, ref DIFIfNotFlying, ref DTFIfNotFlying, ref DTFPIfNotFlying, ref DRFIfNotFlying, ref DRFPIfNotFlying);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded\nDecoratorIfNotFlying\nActionStopFlying", ref AIFSStop, ref ATFSStop, ref ATFPStop, ref ARFSStop, ref ARFPStop, ref AIFStopFlying, ref ATFStopFlying, ref ATFPStopFlying, ref ARFStopFlying, ref ARFPStopFlying, ref DIFSDuration, ref DTFSDuration, ref DTFPDuration, ref DRFSDuration, ref DRFPDuration, ref DIFSIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded, ref DIFSIfNotFlying, ref DTFSIfNotFlying, ref DTFPIfNotFlying, ref DRFSIfNotFlying, ref DRFPIfNotFlying, ref DIFSIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFSIfFlying, ref DRFPIfFlying, ref DIFSWhilePlayerInRange, ref DTFSWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFSWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange, ref DIFSIfRandom, ref DTFSIfRandom, ref DTFPIfRandom, ref DRFSIfRandom, ref DRFPIfRandom);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "EnableBreath", ref AIFSEnableBreath, ref ATFSEnableBreath, ref ATFPEnableBreath, ref ARFSEnableBreath, ref ARFPEnableBreath, ref AIFEnableBreath, ref ATFEnableBreath, ref ATFPEnableBreath, ref ARFEnableBreath, ref ARFPEnableBreath);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded\nDecoratorIfFlying\nActionFlyRandomDir", ref AIFSStop, ref ATFSStop, ref ATFPStop, ref ARFSStop, ref ARFPStop, ref AIFFlyRandomDir, ref ATFFlyRandomDir, ref ATFPFlyRandomDir, ref ARFFlyRandomDir, ref ARFPFlyRandomDir, ref DIFSDuration, ref DTFSDuration, ref DTFPDuration, ref DRFSDuration, ref DRFPDuration, ref DIFSIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded, ref DIFSIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFSIfFlying, ref DRFPIfFlying, ref DIFSWhilePlayerInRange, ref DTFSWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFSWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfFlying\nDecoratorIfPlayerNotInRange\nActionFlyRandomDirHorisontal", ref AIFSFlyRandomDirHorisontal, ref ATFSFlyRandomDirHorisontal, ref ATFPFlyRandomDirHorisontal, ref ARFSFlyRandomDirHorisontal, ref ARFPFlyRandomDirHorisontal, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange, ref AIFFlyRandomDirHorisontal, ref ATFFlyRandomDirHorisontal, ref ATFPFlyRandomDirHorisontal, ref ARFFlyRandomDirHorisontal, ref ARFPFlyRandomDirHorisontal, ref DIFIfFlying, ref DTFIfFlying, ref DTFPIfFlying, ref DRFIfFlying, ref DRFPIfFlying);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded\nDecoratorIfNotFlying\nActionJump", ref AIFSStop, ref ATFSStop, ref ATFPStop, ref ARFSStop, ref ARFPStop, ref AIFJump, ref ATFJump, ref ATFPJump, ref ARFJump, ref ARFPJump, ref DIFSDuration, ref DTFSDuration, ref DTFPDuration, ref DRFSDuration, ref DRFPDuration, ref DIFSIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded, ref DIFSIfNotFlying, ref DTFSIfNotFlying, ref DTFPIfNotFlying, ref DRFSIfNotFlying, ref DRFPIfNotFlying, ref DIFSIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFSIfFlying, ref DRFPIfFlying, ref DIFSWhilePlayerInRange, ref DTFSWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFSWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange, ref DIFSIfRandom, ref DTFSIfRandom, ref DTFPIfRandom, ref DRFSIfRandom, ref DRFPIfRandom);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded\nDecoratorIfFlying\nActionFly", ref AIFSStop, ref ATFSStop, ref ATFPStop, ref ARFSStop, ref ARFPStop, ref AIFFly, ref ATFFly, ref ATFPFly, ref ARFFly, ref ARFPFly, ref DIFSDuration, ref DTFSDuration, ref DTFPDuration, ref DRFSDuration, ref DRFPDuration, ref DIFSIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded, ref DIFSIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFSIfFlying, ref DRFPIfFlying, ref DIFSWhilePlayerInRange, ref DTFSWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFSWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange, ref DIFSIfRandom, ref DTFSIfRandom, ref DTFPIfRandom, ref DRFSIfRandom, ref DRFPIfRandom);
#endif
#if UNITY_EDITOR
        ReflectUtils.CacheMembers(target, "DecoratorIfGrounded\nDecoratorIfFlying\nActionFacePlayer", ref AIFSStop, ref ATFSStop, ref ATFPStop, ref ARFSStop, ref ARFPStop, ref AIFFacePlayer, ref ATFFacePlayer, ref ATFPFacePlayer, ref ARFFacePlayer, ref ARFPFacePlayer, ref DIFSDuration, ref DTFSDuration, ref DTFPDuration, ref DRFSDuration, ref DRFPDuration, ref DIFSIfGrounded, ref DTFSIfGrounded, ref DTFPIfGrounded, ref DRFSIfGrounded, ref DRFPIfGrounded, ref DIFSIfFlying, ref DTFSIfFlying, ref DTFPIfFlying, ref DRFSIfFlying, ref DRFPIfFlying, ref DIFSWhilePlayerInRange, ref DTFSWhilePlayerInRange, ref DTFPWhilePlayerInRange, ref DRFSWhilePlayerInRange, ref DRFPWhilePlayerInRange, ref DIFSWhilePlayerNotInRange, ref DTFSWhilePlayerNotInRange, ref DTFPWhilePlayerNotInRange, ref DRFSWhilePlayerNotInRange, ref DRFPWhilePlayerNotInRange, ref DIFSIfRandom, ref DTFSIfRandom, ref DTFPIfRandom, ref DRFSIfRandom, ref DRFPIfRandom);
#endif
    }
#endregion
}
