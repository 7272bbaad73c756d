/*
 * Stores the per-component state of an eight-component Behave tree (0 to 7) and the host delegates
 * for ten actions and three decorators. Each Set*Forward overload switches on a host id and copies
 * the delegate into one matching field, so a slot stays null until its setter runs with that id.
 * Reset and ResetAgent pick a ResetN by component number, and each ResetN clears component N and
 * every higher-numbered component. Reset0 to Reset3 also query the agent for forward 15 and store
 * the result in ref3. Reset4 to Reset7 never touch the agent, and only Reset0 writes lastTicked.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Tree with components 0 to 7, plus callback slots for actions and decorators that use host ids up
/// to 31. Component 3 delegates to another tree, which the reset methods fetch again from the agent
/// under forward id 15.
/// </summary>
public class BTBehaviourLibraryPetsC0T3 : Tree
{
    // General Variables
    int activeComponent = 0;
    /// <summary>
    /// Set to 0 here and never read or written by any method in this class.
    /// </summary>
    int activeID = 0;
    /// <summary>
    /// Starts at 0. No method here updates it, and the resets leave it alone.
    /// </summary>
    float lastTickTime = 0;
    /// <summary>
    /// -1 at construction, int.MinValue after Reset0.
    /// </summary>
    int lastTicked = -1;
    /// <summary>
    /// Read only by ActiveContext, which casts it to int. Nothing here moves it off NORMAL.
    /// </summary>
    BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.NORMAL;
    /// <summary>
    /// Written only through the LastTickedAction setter. No reset method restores INVALID.
    /// </summary>
    BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.INVALID;
    /// <summary>
    /// Written only through the LastTickedDecorator setter, and no reset method restores INVALID.
    /// </summary>
    BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.INVALID;
    /// <summary>
    /// Always false, because TickInit returns false.
    /// </summary>
    bool m_Init;
    
    // Forwards
    TickForward AIFStop;
    /// <summary>
    /// Each of the thirteen nodes has eight delegate fields: three of the tick delegate types and
    /// three of the reset delegate types, in a fixed order per node.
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
    TickForward AIFEnableBreath;
    TickForwardShort AIFSEnableBreath;
    TickForward ATFEnableBreath;
    TickForwardShort ATFSEnableBreath;
    TickForwardProperty ATFPEnableBreath;
    ResetForward ARFEnableBreath;
    ResetForwardShort ARFSEnableBreath;
    ResetForwardProperty ARFPEnableBreath;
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
    TickForward AIFDragonSeekTarget;
    TickForwardShort AIFSDragonSeekTarget;
    TickForward ATFDragonSeekTarget;
    TickForwardShort ATFSDragonSeekTarget;
    TickForwardProperty ATFPDragonSeekTarget;
    ResetForward ARFDragonSeekTarget;
    ResetForwardShort ARFSDragonSeekTarget;
    ResetForwardProperty ARFPDragonSeekTarget;
    /// <summary>
    /// Decorator callbacks arrive only through the three SetTickForward overloads, under id 14 for
    /// Duration, 23 for IfRandom and 31 for IfMobHigh.
    /// </summary>
    TickForward DIFIfRandom;
    TickForwardShort DIFSIfRandom;
    TickForward DTFIfRandom;
    TickForwardShort DTFSIfRandom;
    TickForwardProperty DTFPIfRandom;
    ResetForward DRFIfRandom;
    ResetForwardShort DRFSIfRandom;
    ResetForwardProperty DRFPIfRandom;
    TickForward DIFDuration;
    TickForwardShort DIFSDuration;
    TickForward DTFDuration;
    TickForwardShort DTFSDuration;
    TickForwardProperty DTFPDuration;
    ResetForward DRFDuration;
    ResetForwardShort DRFSDuration;
    ResetForwardProperty DRFPDuration;
    TickForward DIFIfMobHigh;
    TickForwardShort DIFSIfMobHigh;
    TickForward DTFIfMobHigh;
    TickForwardShort DTFSIfMobHigh;
    TickForwardProperty DTFPIfMobHigh;
    ResetForward DRFIfMobHigh;
    ResetForwardShort DRFSIfMobHigh;
    ResetForwardProperty DRFPIfMobHigh;
    
    // Component state
    int idx0;
    /// <summary>
    /// Component 0 has an index and no init flag. Only Reset0 clears idx0 and rst0, so every
    /// partial reset leaves component 0 where it was.
    /// </summary>
    bool rst0;
    /// <summary>
    /// Components 1, 2, 4, 5 and 6 each have an init flag and a reset flag. Both become false on
    /// any ResetN whose N is at or below the component's number.
    /// </summary>
    bool init1;
    bool rst1;
    bool init2;
    bool rst2;
    /// <summary>
    /// The tree held by component 3. Every reset from Reset0 to Reset3 fetches it again from the
    /// agent, so a change to the agent's forward 15 takes effect at the next such reset.
    /// </summary>
    Tree ref3;
    /// <summary>
    /// Component 3 has no init or index field of its own. Its reset flag is cleared by Reset0 to
    /// Reset3, each time right after ref3 is fetched again.
    /// </summary>
    bool rst3;
    bool init4;
    bool rst4;
    bool init5;
    bool rst5;
    bool init6;
    bool rst6;
    /// <summary>
    /// Component 7 has an index and no init flag.
    /// </summary>
    int idx7;
    bool rst7;
    
    #region //Tree Constructors
    
    /// <summary>
    /// agent is not used here. The agent is used only later, in Reset0 through Reset3, and those
    /// need a non-null agent.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T3(IAgent agent, bool reflectAgent)
    {
        m_Init = TickInit;
    }
    
    /// <summary>
    /// reflectAgent is passed as true, but the two-argument constructor never reads it. A call with
    /// false would end in the same state.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T3(IAgent agent) : this(agent, true) { }
    
    /// <summary>
    /// Field initializers still run, so lastTicked is -1 and activeContext is NORMAL. ref3 stays
    /// null until the first call to Reset0, Reset1, Reset2 or Reset3.
    /// </summary>
    internal BTBehaviourLibraryPetsC0T3() { }
    
    /// <summary>
    /// activeContext is never reassigned, so this always yields the int value of NORMAL.
    /// </summary>
    public override int ActiveContext { get { return (int) activeContext; } }
    /// <summary>
    /// A constant that does not depend on any field.
    /// </summary>
    public override float Frequency { get { return 0.0f; } }
    /// <summary>
    /// There is no getter. The stored value can be changed again only by a later set.
    /// </summary>
    public override int LastTickedAction {
        set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; }
    }
    /// <summary>
    /// Like LastTickedAction, this has no getter and does no range check.
    /// </summary>
    public override int LastTickedDecorator {
        set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; }
    }
    public override string Name { get { return "BehaviourLibraryPetsC0T3"; } }
    /// <summary>
    /// Constant false. The two-argument constructor copies it into m_Init.
    /// </summary>
    public override bool TickInit { get { return false; } }
            
    #endregion
    #region //Forwards
    
    // Reset
    public override void Reset(IAgent agent, Tree sender, System.Object data)
    {
        // activeComponent is never changed from 0 here, so this always runs Reset0, which calls
        // agent.GetForwardAsTree. Passing a null agent would throw.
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
        }
    }
    
    // ResetAgent
    public override void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, System.Object data)
    {
        // Ids 0 to 3 fetch the tree again from the agent. Ids 4 to 7 only clear flags. Any other
        // id does nothing.
        switch (id)
        {
            // Example: id 2 clears components 2 to 7 and fetches ref3 again. idx0, rst0, init1,
            // rst1 and lastTicked keep their values.
            case 0: this.Reset0(agent, sender, data); break;
            case 1: this.Reset1(agent, sender, data); break;
            case 2: this.Reset2(agent, sender, data); break;
            case 3: this.Reset3(agent, sender, data); break;
            // Id 4 clears components 4 to 7 only. ref3 and rst3 keep their current values, and
            // agent is not read.
            case 4: this.Reset4(agent, sender, data); break;
            case 5: this.Reset5(agent, sender, data); break;
            case 6: this.Reset6(agent, sender, data); break;
            case 7: this.Reset7(agent, sender, data); break;
        }
    }
    
    // Auto-reflected forwards
    public override void SetInitForward(int id, TickForward init)
    {
        // These host ids, such as 13, 17, 20 and 28, do not match the 0 to 7 component numbers
        // that ResetAgent takes. Forward ids and reset ids are separate spaces.
        switch (id)
        {
            case 4: this.AIFStop = init; break;
            case 7: this.AIFStartAnimation = init; break;
            case 10: this.AIFWait = init; break;
            // EnableBreath is id 11 here but id 13 in BTBehaviourLibraryPetsC0T2, where 13 belongs
            // to EnableBreath rather than Attack. Each tree needs its own ids.
            case 11: this.AIFEnableBreath = init; break;
            case 13: this.AIFAttack = init; break;
            case 17: this.AIFPetExperience = init; break;
            case 20: this.AIFJump = init; break;
            case 25: this.AIFFly = init; break;
            case 28: this.AIFEvadeTarget = init; break;
            case 30: this.AIFDragonSeekTarget = init; break;
        }
    }
    
    /// <summary>
    /// Accepts the ten action ids that SetInitForward takes, plus the decorator ids 14, 23 and 31.
    /// Id 15 is not a case. The reset methods get the subtree under that id from the agent instead.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case 4: this.ATFStop = tick; break;
            case 7: this.ATFStartAnimation = tick; break;
            case 10: this.ATFWait = tick; break;
            case 11: this.ATFEnableBreath = tick; break;
            case 13: this.ATFAttack = tick; break;
            // Duration's tick callback goes into DTFDuration, as IfRandom at 23 and IfMobHigh at
            // 31 go into their DTF fields.
            case 14: this.DTFDuration = tick; break;
            case 17: this.ATFPetExperience = tick; break;
            case 20: this.ATFJump = tick; break;
            case 23: this.DTFIfRandom = tick; break;
            case 25: this.ATFFly = tick; break;
            case 28: this.ATFEvadeTarget = tick; break;
            case 30: this.ATFDragonSeekTarget = tick; break;
            case 31: this.DTFIfMobHigh = tick; break;
        }
    }
    
    /// <summary>
    /// Reset callbacks exist only for the ten action ids. A decorator id such as 14 or 31 is
    /// ignored by all three SetResetForward overloads.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case 4: this.ARFStop = reset; break;
            case 7: this.ARFStartAnimation = reset; break;
            case 10: this.ARFWait = reset; break;
            case 11: this.ARFEnableBreath = reset; break;
            case 13: this.ARFAttack = reset; break;
            case 17: this.ARFPetExperience = reset; break;
            case 20: this.ARFJump = reset; break;
            case 25: this.ARFFly = reset; break;
            case 28: this.ARFEvadeTarget = reset; break;
            case 30: this.ARFDragonSeekTarget = reset; break;
        }
    }
    
    /// <summary>
    /// Uses the same ten ids as the TickForward init overload. Only the delegate type and the
    /// target fields differ.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 4: this.AIFSStop = init; break;
            case 7: this.AIFSStartAnimation = init; break;
            case 10: this.AIFSWait = init; break;
            case 11: this.AIFSEnableBreath = init; break;
            case 13: this.AIFSAttack = init; break;
            case 17: this.AIFSPetExperience = init; break;
            case 20: this.AIFSJump = init; break;
            case 25: this.AIFSFly = init; break;
            case 28: this.AIFSEvadeTarget = init; break;
            case 30: this.AIFSDragonSeekTarget = init; break;
        }
    }
    
    /// <summary>
    /// Mirrors the TickForward tick overload id for id, including the three decorator cases.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 4: this.ATFSStop = tick; break;
            case 7: this.ATFSStartAnimation = tick; break;
            case 10: this.ATFSWait = tick; break;
            case 11: this.ATFSEnableBreath = tick; break;
            case 13: this.ATFSAttack = tick; break;
            // The short Duration callback goes into DTFSDuration, as in the TickForward overload.
            case 14: this.DTFSDuration = tick; break;
            case 17: this.ATFSPetExperience = tick; break;
            case 20: this.ATFSJump = tick; break;
            case 23: this.DTFSIfRandom = tick; break;
            case 25: this.ATFSFly = tick; break;
            case 28: this.ATFSEvadeTarget = tick; break;
            case 30: this.ATFSDragonSeekTarget = tick; break;
            case 31: this.DTFSIfMobHigh = tick; break;
        }
    }
    
    /// <summary>
    /// Same ten action ids as the ResetForward overload, with no decorator entries.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 4: this.ARFSStop = reset; break;
            case 7: this.ARFSStartAnimation = reset; break;
            case 10: this.ARFSWait = reset; break;
            case 11: this.ARFSEnableBreath = reset; break;
            case 13: this.ARFSAttack = reset; break;
            case 17: this.ARFSPetExperience = reset; break;
            case 20: this.ARFSJump = reset; break;
            case 25: this.ARFSFly = reset; break;
            case 28: this.ARFSEvadeTarget = reset; break;
            case 30: this.ARFSDragonSeekTarget = reset; break;
        }
    }
    
    /// <summary>
    /// Covers the same thirteen ids as the other SetTickForward overloads.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 4: this.ATFPStop = tick; break;
            case 7: this.ATFPStartAnimation = tick; break;
            case 10: this.ATFPWait = tick; break;
            case 11: this.ATFPEnableBreath = tick; break;
            case 13: this.ATFPAttack = tick; break;
            // Property callbacks for all three decorators, Duration, IfRandom and IfMobHigh, go
            // into the DTFP fields.
            case 14: this.DTFPDuration = tick; break;
            case 17: this.ATFPPetExperience = tick; break;
            case 20: this.ATFPJump = tick; break;
            case 23: this.DTFPIfRandom = tick; break;
            case 25: this.ATFPFly = tick; break;
            case 28: this.ATFPEvadeTarget = tick; break;
            case 30: this.ATFPDragonSeekTarget = tick; break;
            case 31: this.DTFPIfMobHigh = tick; break;
        }
    }
    
    /// <summary>
    /// Same ten action ids. Sending a decorator id here has no effect.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 4: this.ARFPStop = reset; break;
            case 7: this.ARFPStartAnimation = reset; break;
            case 10: this.ARFPWait = reset; break;
            case 11: this.ARFPEnableBreath = reset; break;
            case 13: this.ARFPAttack = reset; break;
            case 17: this.ARFPPetExperience = reset; break;
            case 20: this.ARFPJump = reset; break;
            case 25: this.ARFPFly = reset; break;
            case 28: this.ARFPEvadeTarget = reset; break;
            case 30: this.ARFPDragonSeekTarget = reset; break;
        }
    }
    
    /// <summary>
    /// Empty, so only the explicit setters install callbacks.
    /// </summary>
    public override void ReflectForwards(System.Object target)
    {
    }
    
    #endregion
    #region //Reset Forwards
    
    /// <summary>
    /// Full reset. agent is dereferenced partway through. With a null agent, idx0 to rst2 are
    /// already cleared when the exception is thrown, while rst3 through rst7 and lastTicked keep
    /// their earlier values.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, System.Object data)
    {
        idx0 = 0;
        rst0 = false;
        init1 = false;
        rst1 = false;
        init2 = false;
        rst2 = false;
        // Looks up the tree for component 3 by forward id 15. It must run on every reset at or
        // above component 3, or ref3 would keep the tree from before the reset.
        ref3 = agent.GetForwardAsTree(15);
        rst3 = false;
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
        // Only a full reset marks lastTicked.
        lastTicked = int.MinValue;
    }
    
    /// <summary>
    /// Clears components 1 to 7 and fetches ref3 again. idx0, rst0 and lastTicked keep their
    /// values, so component 0 keeps its place.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, System.Object data)
    {
        init1 = false;
        rst1 = false;
        init2 = false;
        rst2 = false;
        // Same lookup as in Reset0. Its position means a throwing call leaves rst3 and all later
        // fields uncleared.
        ref3 = agent.GetForwardAsTree(15);
        rst3 = false;
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
    }
    
    /// <summary>
    /// Example: after Reset2, init1 and rst1 are unchanged, init2 through rst7 are false, idx7 is
    /// 0, and ref3 holds a fresh lookup.
    /// </summary>
    private void Reset2(IAgent agent, Tree sender, System.Object data)
    {
        init2 = false;
        rst2 = false;
        ref3 = agent.GetForwardAsTree(15);
        rst3 = false;
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
    }
    
    /// <summary>
    /// The lowest reset that fetches ref3 again. Reset4 to Reset7 leave the delegated tree as it
    /// is.
    /// </summary>
    private void Reset3(IAgent agent, Tree sender, System.Object data)
    {
        ref3 = agent.GetForwardAsTree(15);
        rst3 = false;
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
    }
    
    /// <summary>
    /// The highest-numbered components do not call the agent. This method never reads agent, so a
    /// null agent raises no exception, and ref3 is kept.
    /// </summary>
    private void Reset4(IAgent agent, Tree sender, System.Object data)
    {
        init4 = false;
        rst4 = false;
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        // Every ResetN sets idx7 to 0, because component 7 is the highest-numbered one.
        idx7 = 0;
        rst7 = false;
    }
    
    /// <summary>
    /// Clears components 5 to 7. Component 4's flags stay as they were.
    /// </summary>
    private void Reset5(IAgent agent, Tree sender, System.Object data)
    {
        init5 = false;
        rst5 = false;
        init6 = false;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
    }
    
    /// <summary>
    /// Clears component 6's pair and component 7's index and reset flag.
    /// </summary>
    private void Reset6(IAgent agent, Tree sender, System.Object data)
    {
        init6 = false;
        rst6 = false;
        idx7 = 0;
        rst7 = false;
    }
    
    /// <summary>
    /// The last component. It resets only its child index and reset flag.
    /// </summary>
    private void Reset7(IAgent agent, Tree sender, System.Object data)
    {
        idx7 = 0;
        rst7 = false;
    }
    #endregion
}
