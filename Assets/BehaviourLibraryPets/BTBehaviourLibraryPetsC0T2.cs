/*
 * Defines a Behave runtime tree whose state is a set of numbered fields for components 0 to 16,
 * which are cleared in cascading blocks. The runtime passes callbacks in through the
 * SetInitForward, SetTickForward and SetResetForward overloads, keyed by component id. Each
 * overload stores the delegate in a field for ids 4, 7, 10, 11 and 13, and the three tick
 * overloads also accept id 14. Reset picks the block to clear from activeComponent, while
 * ResetAgent picks it from an id supplied by the caller. Each ResetN method clears component N's
 * fields and those of every higher-numbered component, so resetting a lower id always covers what
 * a higher id would.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Overrides the Tree members for context, frequency, last-ticked tracking, resets and forward
/// registration, and keeps all per-component progress in the private fields below.
/// </summary>
public class BTBehaviourLibraryPetsC0T2 : Tree
{
    // General Variables
    int activeComponent = 0;
    int activeID = 0;
    float lastTickTime = 0;
    /// <summary>
    /// Starts at -1 and is set to int.MinValue only by Reset0, so after a full reset it holds a
    /// value different from its value at construction.
    /// </summary>
    int lastTicked = -1;
    /// <summary>
    /// Starts at NORMAL and is exposed to the runtime only as an int through ActiveContext.
    /// </summary>
    BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.NORMAL;
    /// <summary>
    /// Written only through the LastTickedAction setter, which casts the incoming int to
    /// ActionType.
    /// </summary>
    BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.INVALID;
    BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.INVALID;
    /// <summary>
    /// Assigned from TickInit in the two-argument constructor, so it is false after construction.
    /// </summary>
    bool m_Init;
    
    // Forwards
    TickForward AIFStop;
    /// <summary>
    /// Every action id has eight delegate slots: init, tick and reset in the plain and short forms,
    /// plus tick and reset in the property form. The Set*Forward overloads fill each slot by id.
    /// </summary>
    TickForwardShort AIFSStop;
    TickForward ATFStop;
    TickForwardShort ATFSStop;
    TickForwardProperty ATFPStop;
    ResetForward ARFStop;
    ResetForwardShort ARFSStop;
    ResetForwardProperty ARFPStop;
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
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
    TickForward DIFDuration;
    TickForwardShort DIFSDuration;
    TickForward DTFDuration;
    TickForwardShort DTFSDuration;
    TickForwardProperty DTFPDuration;
    ResetForward DRFDuration;
    ResetForwardShort DRFSDuration;
    ResetForwardProperty DRFPDuration;
    
    // Component state
    int idx0;
    /// <summary>
    /// State fields are named by component number. Components 0, 4 and 8 keep an int index and a
    /// reset flag, component 14 keeps an index and two flags, and every other component keeps an
    /// init flag and a reset flag.
    /// </summary>
    bool rst0;
    bool init1;
    bool rst1;
    bool init2;
    bool rst2;
    bool init3;
    bool rst3;
    int idx4;
    bool rst4;
    bool init5;
    bool rst5;
    bool init6;
    bool rst6;
    bool init7;
    bool rst7;
    int idx8;
    bool rst8;
    bool init9;
    bool rst9;
    bool init10;
    bool rst10;
    bool init11;
    bool rst11;
    bool init12;
    bool rst12;
    bool init13;
    bool rst13;
    bool init14;
    /// <summary>
    /// Component 14 is the only component with both an init flag and an index, so every reset that
    /// reaches 14 clears all three of its fields.
    /// </summary>
    int idx14;
    bool rst14;
    bool init15;
    bool rst15;
    bool init16;
    bool rst16;
    
    #region //Tree Constructors
    
    /// <summary>
    /// Only m_Init is assigned here. Because TickInit returns false, a tree built this way starts
    /// with m_Init false.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T2(IAgent agent, bool reflectAgent)
    {
        m_Init = TickInit;
    }
    
    /// <summary>
    /// Chains to the two-argument constructor with reflectAgent set to true, so it ends in the same
    /// state as that constructor.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T2(IAgent agent) : this(agent, true) { }
    
    /// <summary>
    /// Leaves m_Init at its default of false, which is the same value the other constructors
    /// produce.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T2() { }
    
    /// <summary>
    /// Casts the enum to int, so the runtime sees the numeric value of the current ContextType
    /// (NORMAL's underlying value at construction).
    /// </summary>
    public override int ActiveContext { get { return (int) activeContext; } }
    /// <summary>
    /// Returns a constant 0.0f regardless of state.
    /// </summary>
    public override float Frequency { get { return 0.0f; } }
    public override int LastTickedAction {
        // C# does not range-check enum casts, so an int outside ActionType's defined members is
        // stored as-is without throwing.
        set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; }
    }
    public override int LastTickedDecorator {
        // Same unchecked cast as LastTickedAction, applied to DecoratorType.
        set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; }
    }
    /// <summary>
    /// Fixed name of this tree.
    /// </summary>
    public override string Name { get { return "BehaviourLibraryPetsC0T2"; } }
    /// <summary>
    /// Constant false. The two-argument constructor copies this value into m_Init.
    /// </summary>
    public override bool TickInit { get { return false; } }
            
    #endregion
    #region //Forwards
    
    // Reset
    public override void Reset(IAgent agent, Tree sender, System.Object data)
    {
        // activeComponent starts at 0, so this dispatches to Reset0, a full reset. A value outside
        // 0 to 16 matches no case, and the method then returns without clearing anything.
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
            case 12: this.Reset12(agent, sender, data); break;
            case 13: this.Reset13(agent, sender, data); break;
            case 14: this.Reset14(agent, sender, data); break;
            case 15: this.Reset15(agent, sender, data); break;
            case 16: this.Reset16(agent, sender, data); break;
        }
    }
    
    // ResetAgent
    public override void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, System.Object data)
    {
        // Dispatches on the caller's id rather than activeComponent. stringParameter and
        // floatParameter are not passed on. For example, id 12 runs Reset12, which clears
        // components 12 through 16 and leaves 0 through 11 untouched.
        switch (id)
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
            case 12: this.Reset12(agent, sender, data); break;
            case 13: this.Reset13(agent, sender, data); break;
            case 14: this.Reset14(agent, sender, data); break;
            case 15: this.Reset15(agent, sender, data); break;
            case 16: this.Reset16(agent, sender, data); break;
        }
    }
    
    // Auto-reflected forwards
    public override void SetInitForward(int id, TickForward init)
    {
        // Ids without a case fall through and are ignored. Calling again with the same id
        // overwrites the delegate stored earlier.
        switch (id)
        {
            case 4: this.AIFStop = init; break;
            case 7: this.AIFStartAnimation = init; break;
            case 10: this.AIFWait = init; break;
            case 11: this.AIFWalkRandomDir = init; break;
            case 13: this.AIFEnableBreath = init; break;
        }
    }
    
    /// <summary>
    /// Plain TickForward overload. Besides the five action ids, it also accepts id 14 for the
    /// Duration decorator.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case 4: this.ATFStop = tick; break;
            case 7: this.ATFStartAnimation = tick; break;
            case 10: this.ATFWait = tick; break;
            case 11: this.ATFWalkRandomDir = tick; break;
            case 13: this.ATFEnableBreath = tick; break;
            // The Duration decorator's tick callback is stored in DTFDuration. The short overload
            // does the same with DTFSDuration, and the property overload fills DTFPDuration.
            case 14: this.DTFDuration = tick; break;
        }
    }
    
    /// <summary>
    /// Reset callbacks are accepted only for the five action ids. Id 14 and any other id are
    /// ignored.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case 4: this.ARFStop = reset; break;
            case 7: this.ARFStartAnimation = reset; break;
            case 10: this.ARFWait = reset; break;
            case 11: this.ARFWalkRandomDir = reset; break;
            case 13: this.ARFEnableBreath = reset; break;
        }
    }
    
    /// <summary>
    /// Short-form counterpart of the TickForward init overload, covering the same five ids.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 4: this.AIFSStop = init; break;
            case 7: this.AIFSStartAnimation = init; break;
            case 10: this.AIFSWait = init; break;
            case 11: this.AIFSWalkRandomDir = init; break;
            case 13: this.AIFSEnableBreath = init; break;
        }
    }
    
    /// <summary>
    /// Short-form tick overload. Like the plain one, it takes the five action ids plus 14.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 4: this.ATFSStop = tick; break;
            case 7: this.ATFSStartAnimation = tick; break;
            case 10: this.ATFSWait = tick; break;
            case 11: this.ATFSWalkRandomDir = tick; break;
            case 13: this.ATFSEnableBreath = tick; break;
            // The short Duration callback goes into DTFSDuration, just as the TickForward overload
            // stores into DTFDuration.
            case 14: this.DTFSDuration = tick; break;
        }
    }
    
    /// <summary>
    /// Short-form reset overload, covering the same five action ids as the plain reset overload.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 4: this.ARFSStop = reset; break;
            case 7: this.ARFSStartAnimation = reset; break;
            case 10: this.ARFSWait = reset; break;
            case 11: this.ARFSWalkRandomDir = reset; break;
            case 13: this.ARFSEnableBreath = reset; break;
        }
    }
    
    /// <summary>
    /// Property-form tick overload, which fills the ATFP slots and DTFPDuration for id 14.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 4: this.ATFPStop = tick; break;
            case 7: this.ATFPStartAnimation = tick; break;
            case 10: this.ATFPWait = tick; break;
            case 11: this.ATFPWalkRandomDir = tick; break;
            case 13: this.ATFPEnableBreath = tick; break;
            case 14: this.DTFPDuration = tick; break;
        }
    }
    
    /// <summary>
    /// Property-form reset overload. Id 14 has no case here either.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 4: this.ARFPStop = reset; break;
            case 7: this.ARFPStartAnimation = reset; break;
            case 10: this.ARFPWait = reset; break;
            case 11: this.ARFPWalkRandomDir = reset; break;
            case 13: this.ARFPEnableBreath = reset; break;
        }
    }
    
    /// <summary>
    /// Leaves target untouched. Within this class, delegates reach the forward fields only through
    /// the Set*Forward overloads.
    /// </summary>
    public override void ReflectForwards(System.Object target)
    {
    }
    
    #endregion
    #region //Reset Forwards
    
    /// <summary>
    /// The widest reset, and the only one that clears component 0's own idx0 and rst0 and also
    /// touches lastTicked.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, System.Object data)
    {
        idx0 = 0;
        rst0 = false;
        init1 = false;
        rst1 = false;
        init2 = false;
        rst2 = false;
        init3 = false;
        rst3 = false;
        idx4 = 0;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        init7 = false;
        rst7 = false;
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
        // Set last so that, after a full reset, lastTicked holds int.MinValue instead of its
        // initial -1.
        lastTicked = int.MinValue;
    }
    
    /// <summary>
    /// Clears components 1 through 16 but keeps idx0, rst0 and lastTicked, so it undoes less than
    /// Reset0.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, System.Object data)
    {
        init1 = false;
        rst1 = false;
        init2 = false;
        rst2 = false;
        init3 = false;
        rst3 = false;
        // Component 4 has an int index instead of an init flag, so it is cleared to 0 rather than
        // false.
        idx4 = 0;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        init7 = false;
        rst7 = false;
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 2 through 16. Component 1's flags keep their values.
    /// </summary>
    private void Reset2(IAgent agent, Tree sender, System.Object data)
    {
        init2 = false;
        rst2 = false;
        init3 = false;
        rst3 = false;
        idx4 = 0;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        init7 = false;
        rst7 = false;
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 3 through 16.
    /// </summary>
    private void Reset3(IAgent agent, Tree sender, System.Object data)
    {
        init3 = false;
        rst3 = false;
        idx4 = 0;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        init7 = false;
        rst7 = false;
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Starts with component 4's own index and flag, then clears every higher component down the
    /// chain.
    /// </summary>
    private void Reset4(IAgent agent, Tree sender, System.Object data)
    {
        idx4 = 0;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        init7 = false;
        rst7 = false;
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 5 through 16. idx4 and rst4 are left as they are.
    /// </summary>
    private void Reset5(IAgent agent, Tree sender, System.Object data)
    {
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        init7 = false;
        rst7 = false;
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 6 through 16.
    /// </summary>
    private void Reset6(IAgent agent, Tree sender, System.Object data)
    {
        init6 = false;
        rst6 = false;
        init7 = false;
        rst7 = false;
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 7 through 16.
    /// </summary>
    private void Reset7(IAgent agent, Tree sender, System.Object data)
    {
        init7 = false;
        rst7 = false;
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Resets component 8's index to 0 together with its flag, then clears components 9 through 16.
    /// </summary>
    private void Reset8(IAgent agent, Tree sender, System.Object data)
    {
        idx8 = 0;
        rst8 = false;
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 9 through 16. idx8 keeps its value.
    /// </summary>
    private void Reset9(IAgent agent, Tree sender, System.Object data)
    {
        init9 = false;
        rst9 = false;
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 10 through 16.
    /// </summary>
    private void Reset10(IAgent agent, Tree sender, System.Object data)
    {
        init10 = false;
        rst10 = false;
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 11 through 16.
    /// </summary>
    private void Reset11(IAgent agent, Tree sender, System.Object data)
    {
        init11 = false;
        rst11 = false;
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 12 through 16.
    /// </summary>
    private void Reset12(IAgent agent, Tree sender, System.Object data)
    {
        init12 = false;
        rst12 = false;
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears components 13 through 16.
    /// </summary>
    private void Reset13(IAgent agent, Tree sender, System.Object data)
    {
        init13 = false;
        rst13 = false;
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Resets component 14's init flag, index and reset flag together, then clears 15 and 16.
    /// </summary>
    private void Reset14(IAgent agent, Tree sender, System.Object data)
    {
        init14 = false;
        idx14 = 0;
        rst14 = false;
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Clears only components 15 and 16. Component 14's index and flags are kept.
    /// </summary>
    private void Reset15(IAgent agent, Tree sender, System.Object data)
    {
        init15 = false;
        rst15 = false;
        init16 = false;
        rst16 = false;
    }
    
    /// <summary>
    /// Last link in the chain. It clears only component 16's own two flags, so ResetAgent with id
    /// 16 has the narrowest effect of any id.
    /// </summary>
    private void Reset16(IAgent agent, Tree sender, System.Object data)
    {
        init16 = false;
        rst16 = false;
    }
    #endregion
}
