/*
 * Stores the state of a twelve-component Behave tree (0 to 11) and the host delegates for four
 * actions and two decorators, received through Set*Forward overloads keyed by ids 0, 2, 3, 4, 5
 * and 8. Each setter switches on the id and stores the delegate in one field, and any other id is
 * dropped. Reset runs Reset0 while activeComponent stays 0, and ResetAgent runs ResetN for an id
 * from 0 to 11. Each ResetN sets the init and reset flags of component N and every higher-numbered
 * component to false and their indexes to 0. No reset method reads agent, sender or data, and only
 * Reset0 writes lastTicked.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Flying tree with components 0 to 11. It has callback slots for StartAnimation, StopFlying and
/// the two FlyRandomDir actions, and for the Duration and IfGrounded decorators. Unlike C0T2 and
/// C0T3, action ids here start at 0.
/// </summary>
public class BTBehaviourLibraryPetsC0T4 : Tree
{
    // General Variables
    int activeComponent = 0;
    /// <summary>
    /// Set to 0 and not read or written again in this class.
    /// </summary>
    int activeID = 0;
    /// <summary>
    /// Left at 0. No method here updates it, and the resets do not touch it.
    /// </summary>
    float lastTickTime = 0;
    /// <summary>
    /// -1 until the first Reset0, then int.MinValue.
    /// </summary>
    int lastTicked = -1;
    /// <summary>
    /// Never reassigned, so ActiveContext always returns NORMAL cast to int.
    /// </summary>
    BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.NORMAL;
    /// <summary>
    /// Changed only by the LastTickedAction setter. The resets leave it as set.
    /// </summary>
    BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.INVALID;
    /// <summary>
    /// Changed only by the LastTickedDecorator setter, and no reset restores INVALID.
    /// </summary>
    BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.INVALID;
    /// <summary>
    /// Always false, because TickInit returns false.
    /// </summary>
    bool m_Init;
    
    // Forwards
    TickForward AIFStartAnimation;
    /// <summary>
    /// Each of the six nodes has eight delegate fields of three tick types and three reset types.
    /// They stay null until a setter stores into them.
    /// </summary>
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    TickForward AIFStopFlying;
    TickForwardShort AIFSStopFlying;
    TickForward ATFStopFlying;
    TickForwardShort ATFSStopFlying;
    TickForwardProperty ATFPStopFlying;
    ResetForward ARFStopFlying;
    ResetForwardShort ARFSStopFlying;
    ResetForwardProperty ARFPStopFlying;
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
    /// Decorator slots receive values only in the SetTickForward overloads, under id 5 for Duration
    /// and id 8 for IfGrounded.
    /// </summary>
    TickForward DIFDuration;
    TickForwardShort DIFSDuration;
    TickForward DTFDuration;
    TickForwardShort DTFSDuration;
    TickForwardProperty DTFPDuration;
    ResetForward DRFDuration;
    ResetForwardShort DRFSDuration;
    ResetForwardProperty DRFPDuration;
    TickForward DIFIfGrounded;
    TickForwardShort DIFSIfGrounded;
    TickForward DTFIfGrounded;
    TickForwardShort DTFSIfGrounded;
    TickForwardProperty DTFPIfGrounded;
    ResetForward DRFIfGrounded;
    ResetForwardShort DRFSIfGrounded;
    ResetForwardProperty DRFPIfGrounded;
    
    // Component state
    bool init0;
    /// <summary>
    /// Component 0 has an init flag here, not the index it has in C0T2 and C0T3. Only Reset0 clears
    /// init0 and rst0.
    /// </summary>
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
    /// Components 6, 7 and 10 keep an index instead of an init flag. Every reset at or below their
    /// number puts the index back to 0.
    /// </summary>
    int idx6;
    bool rst6;
    int idx7;
    bool rst7;
    bool init8;
    bool rst8;
    bool init9;
    bool rst9;
    int idx10;
    bool rst10;
    /// <summary>
    /// Component 11 is the only one here with both an init flag and an index. Every reset method
    /// clears the two together with rst11.
    /// </summary>
    bool init11;
    int idx11;
    bool rst11;
    
    #region //Tree Constructors
    
    internal BTBehaviourLibraryPetsC0T4(IAgent agent, bool reflectAgent)
    {
        // agent and reflectAgent are not used. Only TickInit is read, and it is false.
        m_Init = TickInit;
    }
    
    /// <summary>
    /// reflectAgent is forwarded as true but never read, so the agent argument has no effect
    /// either.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T4(IAgent agent) : this(agent, true) { }
    
    /// <summary>
    /// Field initializers still run, so lastTicked starts at -1 and activeContext at NORMAL, as in
    /// the other constructors.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T4() { }
    
    public override int ActiveContext { get { return (int) activeContext; } }
    /// <summary>
    /// Constant 0.0, independent of any field.
    /// </summary>
    public override float Frequency { get { return 0.0f; } }
    /// <summary>
    /// There is no getter, and an int outside ActionType is stored as it is in lastTickedAction.
    /// </summary>
    public override int LastTickedAction {
        set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; }
    }
    /// <summary>
    /// Same unchecked cast as LastTickedAction, into lastTickedDecorator.
    /// </summary>
    public override int LastTickedDecorator {
        set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; }
    }
    public override string Name { get { return "BehaviourLibraryPetsC0T4"; } }
    /// <summary>
    /// Constant false, which the two-argument constructor copies into m_Init.
    /// </summary>
    public override bool TickInit { get { return false; } }
            
    #endregion
    #region //Forwards
    
    // Reset
    public override void Reset(IAgent agent, Tree sender, System.Object data)
    {
        // activeComponent stays 0, so Reset always does the full Reset0. A value outside 0 to 11
        // does nothing.
        switch(activeComponent)
        {
            case 0: this.Reset0(agent, sender, data); break;
            case 1: this.Reset1(agent, sender, data); break;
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
        }
    }
    
    // ResetAgent
    public override void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, System.Object data)
    {
        // String, float and data parameters are ignored. An id outside 0 to 11 is ignored too.
        switch (id)
        {
            // Example: id 7 clears idx7 through rst11 and leaves components 0 to 6 and lastTicked
            // unchanged.
            case 0: this.Reset0(agent, sender, data); break;
            case 1: this.Reset1(agent, sender, data); break;
            case 2: this.Reset2(agent, sender, data); break;
            case 3: this.Reset3(agent, sender, data); break;
            case 4: this.Reset4(agent, sender, data); break;
            case 5: this.Reset5(agent, sender, data); break;
            // Id 6 sets idx6 to 0. The component has no init flag to clear.
            case 6: this.Reset6(agent, sender, data); break;
            case 7: this.Reset7(agent, sender, data); break;
            case 8: this.Reset8(agent, sender, data); break;
            case 9: this.Reset9(agent, sender, data); break;
            case 10: this.Reset10(agent, sender, data); break;
            case 11: this.Reset11(agent, sender, data); break;
        }
    }
    
    // Auto-reflected forwards
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            // Ids 0, 2, 3 and 4 are action nodes. Id 1 has no action callback and is ignored, as
            // are 5 and 8 here.
            case 0: this.AIFStartAnimation = init; break;
            // StartAnimation is id 0 here but id 7 in C0T2 and C0T3. A host that reused one id
            // across the trees would miss this slot.
            case 2: this.AIFStopFlying = init; break;
            case 3: this.AIFFlyRandomDir = init; break;
            case 4: this.AIFFlyRandomDirHorisontal = init; break;
        }
    }
    
    /// <summary>
    /// Accepts decorator ids 5 and 8 in addition to the action ids 0, 2, 3 and 4 that
    /// SetInitForward takes.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case 0: this.ATFStartAnimation = tick; break;
            case 2: this.ATFStopFlying = tick; break;
            case 3: this.ATFFlyRandomDir = tick; break;
            case 4: this.ATFFlyRandomDirHorisontal = tick; break;
            // Duration at 5 and IfGrounded at 8 store their tick callbacks in the DTF fields.
            case 5: this.DTFDuration = tick; break;
            case 8: this.DTFIfGrounded = tick; break;
        }
    }
    
    /// <summary>
    /// Reset callbacks exist only for the four action ids. Ids 5 and 8 are ignored by all three
    /// SetResetForward overloads.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case 0: this.ARFStartAnimation = reset; break;
            case 2: this.ARFStopFlying = reset; break;
            case 3: this.ARFFlyRandomDir = reset; break;
            case 4: this.ARFFlyRandomDirHorisontal = reset; break;
        }
    }
    
    /// <summary>
    /// Same four action ids as the TickForward init overload, stored into the short-typed fields.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 0: this.AIFSStartAnimation = init; break;
            case 2: this.AIFSStopFlying = init; break;
            case 3: this.AIFSFlyRandomDir = init; break;
            case 4: this.AIFSFlyRandomDirHorisontal = init; break;
        }
    }
    
    /// <summary>
    /// Same six ids as the TickForward tick overload.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 0: this.ATFSStartAnimation = tick; break;
            case 2: this.ATFSStopFlying = tick; break;
            case 3: this.ATFSFlyRandomDir = tick; break;
            case 4: this.ATFSFlyRandomDirHorisontal = tick; break;
            // As in the TickForward overload, the short callbacks for decorators 5 and 8 go into
            // the DTFS fields.
            case 5: this.DTFSDuration = tick; break;
            case 8: this.DTFSIfGrounded = tick; break;
        }
    }
    
    /// <summary>
    /// Same four action ids, stored into the short reset fields.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 0: this.ARFSStartAnimation = reset; break;
            case 2: this.ARFSStopFlying = reset; break;
            case 3: this.ARFSFlyRandomDir = reset; break;
            case 4: this.ARFSFlyRandomDirHorisontal = reset; break;
        }
    }
    
    /// <summary>
    /// Same six ids as the other two tick overloads.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 0: this.ATFPStartAnimation = tick; break;
            case 2: this.ATFPStopFlying = tick; break;
            case 3: this.ATFPFlyRandomDir = tick; break;
            case 4: this.ATFPFlyRandomDirHorisontal = tick; break;
            // The property overload stores decorator callbacks in the tick-named DTFP fields.
            case 5: this.DTFPDuration = tick; break;
            case 8: this.DTFPIfGrounded = tick; break;
        }
    }
    
    /// <summary>
    /// Only the four action ids are accepted.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 0: this.ARFPStartAnimation = reset; break;
            case 2: this.ARFPStopFlying = reset; break;
            case 3: this.ARFPFlyRandomDir = reset; break;
            case 4: this.ARFPFlyRandomDirHorisontal = reset; break;
        }
    }
    
    /// <summary>
    /// Empty, so callbacks are never found by reflection.
    /// </summary>
    public override void ReflectForwards(System.Object target)
    {
    }
    
    #endregion
    #region //Reset Forwards
    
    /// <summary>
    /// Full reset. Reset1 clears components 1 to 11 in exactly the same way, so the two differ only
    /// in init0, rst0 and the lastTicked write.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, System.Object data)
    {
        init0 = false;
        rst0 = false;
        init1 = false;
        rst1 = false;
        init2 = false;
        rst2 = false;
        init3 = false;
        rst3 = false;
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        idx6 = 0;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
        lastTicked = int.MinValue;
    }
    
    /// <summary>
    /// Keeps init0 and rst0, so component 0 stays initialised while components 1 to 11 restart.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, System.Object data)
    {
        init1 = false;
        rst1 = false;
        init2 = false;
        rst2 = false;
        init3 = false;
        rst3 = false;
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        idx6 = 0;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// From here on each ResetN clears component N and every later one, and leaves the earlier ones
    /// alone.
    /// </summary>
    private void Reset2(IAgent agent, Tree sender, System.Object data)
    {
        init2 = false;
        rst2 = false;
        init3 = false;
        rst3 = false;
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        idx6 = 0;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Example: Reset3 leaves init2 and rst2 as they were and clears init3 through rst11, setting
    /// idx6, idx7, idx10 and idx11 to 0.
    /// </summary>
    private void Reset3(IAgent agent, Tree sender, System.Object data)
    {
        init3 = false;
        rst3 = false;
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        idx6 = 0;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Clears components 4 to 11. Components 0 to 3 keep their flags.
    /// </summary>
    private void Reset4(IAgent agent, Tree sender, System.Object data)
    {
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        idx6 = 0;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Clears components 5 to 11, including the three index-based ones.
    /// </summary>
    private void Reset5(IAgent agent, Tree sender, System.Object data)
    {
        init5 = false;
        rst5 = false;
        idx6 = 0;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Starts with an index rather than an init flag, because component 6 has none.
    /// </summary>
    private void Reset6(IAgent agent, Tree sender, System.Object data)
    {
        idx6 = 0;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Component 7 is also index-based. Component 6 and lower keep their state, so idx6 survives.
    /// </summary>
    private void Reset7(IAgent agent, Tree sender, System.Object data)
    {
        idx7 = 0;
        rst7 = false;
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Clears components 8 to 11. idx6 and idx7 keep their positions.
    /// </summary>
    private void Reset8(IAgent agent, Tree sender, System.Object data)
    {
        init8 = false;
        rst8 = false;
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Clears components 9 to 11, and component 8's init flag survives.
    /// </summary>
    private void Reset9(IAgent agent, Tree sender, System.Object data)
    {
        init9 = false;
        rst9 = false;
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Clears component 10's index and reset flag, and all three fields of component 11.
    /// </summary>
    private void Reset10(IAgent agent, Tree sender, System.Object data)
    {
        idx10 = 0;
        rst10 = false;
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    
    /// <summary>
    /// Clears both the init flag and the index of component 11, unlike C0T2's Reset14, which leaves
    /// its own init flag set.
    /// </summary>
    private void Reset11(IAgent agent, Tree sender, System.Object data)
    {
        init11 = false;
        idx11 = 0;
        rst11 = false;
    }
    #endregion
}
