/*
 * Keeps the init and rst flags of a 20-node wander tree and the delegate slots through which it
 * runs Stop, StartAnimation, Wait, WalkRandomDir, a separate lowercase stop and a Duration
 * decorator. The constructor registers six node reset methods with reg, fills every slot with a
 * library default, points six reset forwards at node reset methods, clears the flags through
 * ResetAgent and, when asked, lets ReflectForwards replace slots with agent handlers through the
 * Set*Forward id switches. Every ResetN method writes the same shared flags, clearing from around
 * its node toward the end of the tree.
 */
using Behave.Runtime;
using Behave.Runtime.Handlers;
using static BLBehaviourLibraryPets;

/// <summary>
/// Wander tree built from Stop, StartAnimation, Wait, WalkRandomDir, a lowercase stop action and a
/// Duration decorator. Its 20 nodes are reset in the same cascading way as C2T1, C2T3 and C2T4.
/// </summary>
public class BTBehaviourLibraryPetsC2T2 : Tree
{
	int activeComponent;
	int activeID;
	float lastTickTime;
	int lastTicked;

	BLBehaviourLibraryPets.ContextType activeContext;
	BLBehaviourLibraryPets.ActionType lastTickedAction;
	BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	bool m_Init = false;

	/// <summary>
	/// Slots are listed in forward-id order: Stop is id 1 and WalkRandomDir id 4, with lowercase
	/// stop at 5 and Duration at 6. The switches below, not this declaration order, are what tie
	/// ids to slots.
	/// </summary>
	TickForward AIFStop;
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
	/// <summary>
	/// stop and Stop are separate actions with separate handlers, because C# names are
	/// case-sensitive. They use forward ids 5 and 1 respectively.
	/// </summary>
	TickForward AIFstop;
	TickForwardShort AIFSstop;
	TickForward ATFstop;
	TickForwardShort ATFSstop;
	TickForwardProperty ATFPstop;
	ResetForward ARFstop;
	ResetForwardShort ARFSstop;
	ResetForwardProperty ARFPstop;
	/// <summary>
	/// The D-prefixed slots belong to the Duration decorator. They are still filled from the A*_
	/// library methods and are set through the same id switches as the actions.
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
	/// idx fields are written once, in the constructor, and read only by ResetAgent as indices into
	/// the inherited reset collection.
	/// </summary>
	int idx0;
	/// <summary>
	/// Nodes that register a reset index carry no init flag here, except nodes 17 and 18, which
	/// have both.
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
	/// <summary>
	/// Nodes 0, 5, 9, 13, 17 and 18 register reset callbacks, and ResetAgent invokes each of them.
	/// </summary>
	int idx5;
	bool rst5;
	bool init6;
	bool rst6;
	bool init7;
	bool rst7;
	bool init8;
	bool rst8;
	/// <summary>
	/// Node 9 has only idx9 and rst9. rst9 is cleared by Reset0 through Reset8.
	/// </summary>
	int idx9;
	bool rst9;
	bool init10;
	bool rst10;
	bool init11;
	bool rst11;
	bool init12;
	bool rst12;
	/// <summary>
	/// Node 13 likewise has only idx13 and rst13. Reset13 starts at rst14, and rst13 is cleared by
	/// Reset0 through Reset12.
	/// </summary>
	int idx13;
	bool rst13;
	bool init14;
	bool rst14;
	bool init15;
	bool rst15;
	bool init16;
	bool rst16;
	bool init17;
	/// <summary>
	/// Node 17 has both an init flag and a registered index. init17 is never cleared by any Reset
	/// method.
	/// </summary>
	int idx17;
	bool rst17;
	bool init18;
	/// <summary>
	/// Reset18, registered through this index, is the only method that clears rst19, which makes
	/// its entry in ResetAgent the one that finishes a full clear.
	/// </summary>
	int idx18;
	bool rst18;
	/// <summary>
	/// init19 is cleared by every ResetN from Reset0 through Reset17, while rst19 is left to
	/// Reset18 alone.
	/// </summary>
	bool init19;
	bool rst19;
	
	#region Constructors
	/// <summary>
	/// The steps run in a fixed order: registration, library defaults, ResetN wiring, the flag
	/// clear, then reflection. Each later step overwrites slots set by an earlier one, so a
	/// reflected reset handler replaces a ResetN wiring, which had in turn replaced the library
	/// default.
	/// </summary>
	internal BTBehaviourLibraryPetsC2T2(IAgent agent, bool reflectAgent)
	{
		#region tree instance registration
		
		// Reset0 is an instance method, so the callback handed to reg is tied to this tree
		// instance, and each new instance registers its own entries.
		idx0 = BTBehaviourLibraryPetsC2T2.reg(Reset0);
		rst0 = false;
		
		init1 = false;
		rst1 = false;
		
		init2 = false;
		rst2 = false;
		
		init3 = false;
		rst3 = false;
		
		init4 = false;
		rst4 = false;
		
		// Node 5 registers Reset5 but has no init5 field. Reset5 clears rst5 and every later flag
		// except init17 and rst19.
		idx5 = BTBehaviourLibraryPetsC2T2.reg(Reset5);
		rst5 = false;
		
		init6 = false;
		rst6 = false;
		
		init7 = false;
		rst7 = false;
		
		init8 = false;
		rst8 = false;
		
		idx9 = BTBehaviourLibraryPetsC2T2.reg(Reset9);
		rst9 = false;
		
		init10 = false;
		rst10 = false;
		
		init11 = false;
		rst11 = false;
		
		init12 = false;
		rst12 = false;
		
		idx13 = BTBehaviourLibraryPetsC2T2.reg(Reset13);
		rst13 = false;
		
		init14 = false;
		rst14 = false;
		
		init15 = false;
		rst15 = false;
		
		init16 = false;
		rst16 = false;
		
		// The constructor sets rst17 but never init17, which therefore starts at its default
		// false.
		idx17 = BTBehaviourLibraryPetsC2T2.reg(Reset17);
		rst17 = false;
		
		init18 = false;
		// reg for node 18 comes after init18 is set, but both happen before ResetAgent runs, so
		// the order within the block does not matter.
		idx18 = BTBehaviourLibraryPetsC2T2.reg(Reset18);
		rst18 = false;
		
		init19 = false;
		rst19 = false;
		
		#endregion

		#region component constructors
		// These library method names resolve through the static import of BLBehaviourLibraryPets.
		// Each component gets eight defaults, one per slot, before any override.
		AIFStop = AIF_BLBehaviourLibraryPetsStop;
		AIFSStop = AIFS_BLBehaviourLibraryPetsStop;
		ATFStop = ATF_BLBehaviourLibraryPetsStop;
		ATFSStop = ATFS_BLBehaviourLibraryPetsStop;
		ATFPStop = ATFP_BLBehaviourLibraryPetsStop;
		ARFStop = ARF_BLBehaviourLibraryPetsStop;
		ARFSStop = ARFS_BLBehaviourLibraryPetsStop;
		ARFPStop = ARFP_BLBehaviourLibraryPetsStop;
		AIFStartAnimation = AIF_BLBehaviourLibraryPetsStartAnimation;
		AIFSStartAnimation = AIFS_BLBehaviourLibraryPetsStartAnimation;
		ATFStartAnimation = ATF_BLBehaviourLibraryPetsStartAnimation;
		ATFSStartAnimation = ATFS_BLBehaviourLibraryPetsStartAnimation;
		ATFPStartAnimation = ATFP_BLBehaviourLibraryPetsStartAnimation;
		ARFStartAnimation = ARF_BLBehaviourLibraryPetsStartAnimation;
		ARFSStartAnimation = ARFS_BLBehaviourLibraryPetsStartAnimation;
		ARFPStartAnimation = ARFP_BLBehaviourLibraryPetsStartAnimation;
		AIFWait = AIF_BLBehaviourLibraryPetsWait;
		AIFSWait = AIFS_BLBehaviourLibraryPetsWait;
		ATFWait = ATF_BLBehaviourLibraryPetsWait;
		ATFSWait = ATFS_BLBehaviourLibraryPetsWait;
		ATFPWait = ATFP_BLBehaviourLibraryPetsWait;
		ARFWait = ARF_BLBehaviourLibraryPetsWait;
		ARFSWait = ARFS_BLBehaviourLibraryPetsWait;
		ARFPWait = ARFP_BLBehaviourLibraryPetsWait;
		AIFWalkRandomDir = AIF_BLBehaviourLibraryPetsWalkRandomDir;
		AIFSWalkRandomDir = AIFS_BLBehaviourLibraryPetsWalkRandomDir;
		ATFWalkRandomDir = ATF_BLBehaviourLibraryPetsWalkRandomDir;
		ATFSWalkRandomDir = ATFS_BLBehaviourLibraryPetsWalkRandomDir;
		ATFPWalkRandomDir = ATFP_BLBehaviourLibraryPetsWalkRandomDir;
		ARFWalkRandomDir = ARF_BLBehaviourLibraryPetsWalkRandomDir;
		ARFSWalkRandomDir = ARFS_BLBehaviourLibraryPetsWalkRandomDir;
		ARFPWalkRandomDir = ARFP_BLBehaviourLibraryPetsWalkRandomDir;
		AIFstop = AIF_BLBehaviourLibraryPetsstop;
		AIFSstop = AIFS_BLBehaviourLibraryPetsstop;
		ATFstop = ATF_BLBehaviourLibraryPetsstop;
		ATFSstop = ATFS_BLBehaviourLibraryPetsstop;
		ATFPstop = ATFP_BLBehaviourLibraryPetsstop;
		ARFstop = ARF_BLBehaviourLibraryPetsstop;
		ARFSstop = ARFS_BLBehaviourLibraryPetsstop;
		ARFPstop = ARFP_BLBehaviourLibraryPetsstop;
		DIFDuration = AIF_BLBehaviourLibraryPetsDuration;
		DIFSDuration = AIFS_BLBehaviourLibraryPetsDuration;
		DTFDuration = ATF_BLBehaviourLibraryPetsDuration;
		DTFSDuration = ATFS_BLBehaviourLibraryPetsDuration;
		DTFPDuration = ATFP_BLBehaviourLibraryPetsDuration;
		DRFDuration = ARF_BLBehaviourLibraryPetsDuration;
		DRFSDuration = ARFS_BLBehaviourLibraryPetsDuration;
		DRFPDuration = ARFP_BLBehaviourLibraryPetsDuration;
		#endregion

		#region declaration of methods events

		// The action resets jump by node: Stop resets from 0, StartAnimation from 4, Wait from 8,
		// WalkRandomDir from 12, stop from 16 and Duration at 19. Each one clears only its own
		// node and the nodes after it.
		ARFStop = Reset0;

		// A StartAnimation reset through Reset4 keeps the flags of nodes 0 to 3 and init4. It
		// clears rst4 and all later flags except init17 and rst19.
		ARFStartAnimation = Reset4;

		// Reset8 keeps init8 and every earlier flag, and clears from rst8 onward.
		ARFWait = Reset8;

		// Reset12 begins at rst13, so a WalkRandomDir reset leaves both init12 and rst12 set.
		ARFWalkRandomDir = Reset12;

		// Reset16 clears only rst17, init18, rst18 and init19, so nodes 0 to 16 keep their flags.
		ARFstop = Reset16;

		// Reset19 has an empty body, so after this wiring a Duration reset changes no node flag at
		// all.
		DRFDuration = Reset19;
		#endregion

		#region binding of property methods events

		#endregion

		// Calls the six registered resets in order. Reset0 alone already clears everything, so the
		// later calls add nothing.
		ResetAgent(agent, -1, null, "", 0.0f, null);
		// A false reflectAgent keeps the slots exactly as the three blocks above left them,
		// including the ResetN wiring.
		if(reflectAgent)
		ReflectForwards(agent);
	}
	internal BTBehaviourLibraryPetsC2T2(IAgent agent) : this(agent, true){}
	/// <summary>
	/// A null agent still goes through the full constructor. ResetAgent ignores it, and
	/// ReflectForwards returns at its null check.
	/// </summary>
	internal BTBehaviourLibraryPetsC2T2() : this(null){}
	#endregion

	#region Properties

	/// <summary>
	/// Always context 1, whatever the instance state.
	/// </summary>
	public override int ActiveContext
	{
		get { return 1; }
	}
	/// <summary>
	/// The same fixed 20 as the other three trees in this library.
	/// </summary>
	public override float Frequency
	{
		get { return 20f; }
	}
	/// <summary>
	/// The int is cast straight to ActionType. C# enum casts accept any int, so an out-of-range
	/// value is stored as is.
	/// </summary>
	public override int LastTickedAction
	{
		set { if (lastTerminatedID != -1) lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; }
	}
	public override int LastTickedDecorator
	{
		set { if (lastTerminatedID != -1) lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; }
	}
	/// <summary>
	/// This is the library name rather than the class name, so C2T1 to C2T4 all report the same
	/// Name, and TickInit for all of them reads one shared TreeTable entry.
	/// </summary>
	public override string Name
	{
		get { return "BLBehaviourLibraryPets"; }
	}
	public override bool TickInit
	{
		get { return TreePrototype.TreeTable["BLBehaviourLibraryPets"].Init; }
	}
	#endregion

	/// <summary>
	/// A call to Reset leaves every flag unchanged. Clearing is done by ResetAgent and the ResetN
	/// methods.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{}

	/// <summary>
	/// Every parameter is ignored, and each entry is invoked with no arguments. Reset0 clears all
	/// flags except init17 and rst19, and the idx18 entry, Reset18, then clears rst19.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// Calls every registered index, including the ones whose reset clears less than Reset0. A
		// reg failure for any one of them would surface here at construction time.
		this.reset[idx0]();
		this.reset[idx5]();
		this.reset[idx9]();
		this.reset[idx13]();
		this.reset[idx17]();
		// After the six calls only init17 can still be true, and in a new instance it is false by
		// default.
		this.reset[idx18]();
	}
	
	#region set methods (component readers)
	/// <summary>
	/// Ids 1..6 cover five actions and the Duration decorator, with Duration at id 6.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		// An id outside 1..6 matches no case, and the delegate is dropped without error.
		switch(id)
		{
			case 1: AIFStop = init; break;
			case 2: AIFStartAnimation = init; break;
			case 3: AIFWait = init; break;
			case 4: AIFWalkRandomDir = init; break;
			case 5: AIFstop = init; break;
			case 6: DIFDuration = init; break;
		}
	}
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 1: ATFStop = tick; break;
			case 2: ATFStartAnimation = tick; break;
			case 3: ATFWait = tick; break;
			case 4: ATFWalkRandomDir = tick; break;
			case 5: ATFstop = tick; break;
			case 6: DTFDuration = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			// Reset ids 0..5 name the same components as init and tick ids 1..6, so reset id 5 is
			// Duration. A reset set here overwrites the ResetN wiring from the constructor.
			case 0: ARFStop = reset; break;
			case 1: ARFStartAnimation = reset; break;
			case 2: ARFWait = reset; break;
			case 3: ARFWalkRandomDir = reset; break;
			case 4: ARFstop = reset; break;
			case 5: DRFDuration = reset; break;
		}
	}

	/// <summary>
	/// The short overloads mirror the full ones id for id. Which overload runs is decided by the
	/// delegate type of the argument.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 1: AIFSStop = init; break;
			case 2: AIFSStartAnimation = init; break;
			case 3: AIFSWait = init; break;
			case 4: AIFSWalkRandomDir = init; break;
			case 5: AIFSstop = init; break;
			case 6: DIFSDuration = init; break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 1: ATFSStop = tick; break;
			case 2: ATFSStartAnimation = tick; break;
			case 3: ATFSWait = tick; break;
			case 4: ATFSWalkRandomDir = tick; break;
			case 5: ATFSstop = tick; break;
			case 6: DTFSDuration = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 0: ARFSStop = reset; break;
			case 1: ARFSStartAnimation = reset; break;
			case 2: ARFSWait = reset; break;
			case 3: ARFSWalkRandomDir = reset; break;
			case 4: ARFSstop = reset; break;
			case 5: DRFSDuration = reset; break;
		}
	}

	/// <summary>
	/// Only tick and reset have property forms. There is no property init overload, and
	/// ReflectForwards looks up no I3 handler name.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1: ATFPStop = tick; break;
			case 2: ATFPStartAnimation = tick; break;
			case 3: ATFPWait = tick; break;
			case 4: ATFPWalkRandomDir = tick; break;
			case 5: ATFPstop = tick; break;
			case 6: DTFPDuration = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 0: ARFPStop = reset; break;
			case 1: ARFPStartAnimation = reset; break;
			case 2: ARFPWait = reset; break;
			case 3: ARFPWalkRandomDir = reset; break;
			case 4: ARFPstop = reset; break;
			case 5: DRFPDuration = reset; break;
		}
	}

	/// <summary>
	/// Worked example: an agent method named BTBehaviourLibraryPetsC2T2C1E3T is found at i = 3 and
	/// goes to SetTickForward(4, ...), which is ATFWalkRandomDir. BTBehaviourLibraryPetsC2T2C1E3R
	/// goes to SetResetForward(3, ...) and replaces ARFWalkRandomDir together with its Reset12
	/// wiring.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target == null)
			return;

		// GetType returns the runtime type, so handlers declared on a subclass of the agent's
		// declared type are found.
		System.Type type = target.GetType();

		// i runs 0..6. Index 6 maps to id 7 and reset id 6, neither of which is handled, so such
		// handlers are ignored.
		for (int i = 0; i < 7; ++i)
		{ 
			// Static is not in the flags, so static handler methods are skipped. Private methods
			// declared on a base class of the agent type are not returned either.
			var flags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;

			// A name-only GetMethod throws AmbiguousMatchException when the agent has several
			// overloads under one handler name. These lookups sit outside any try, so the
			// exception leaves ReflectForwards and, during construction, the constructor.
			var mthi = type.GetMethod("BTBehaviourLibraryPetsC2T2" + "C1E" + i + "I", flags);
			var mths = type.GetMethod("BTBehaviourLibraryPetsC2T2" + "C1E" + i + "S", flags);
			var mtht = type.GetMethod("BTBehaviourLibraryPetsC2T2" + "C1E" + i + "T", flags);
			var mthst = type.GetMethod("BTBehaviourLibraryPetsC2T2" + "C1E" + i + "T2", flags);
			var mthstp = type.GetMethod("BTBehaviourLibraryPetsC2T2" + "C1E" + i + "T3", flags);
			var mthr = type.GetMethod("BTBehaviourLibraryPetsC2T2" + "C1E" + i + "R", flags);
			var mthsr = type.GetMethod("BTBehaviourLibraryPetsC2T2" + "C1E" + i + "R2", flags);
			var mthspr = type.GetMethod("BTBehaviourLibraryPetsC2T2" + "C1E" + i + "R3", flags);

			// Each suffix is checked on its own. An agent may supply, for example, only a T2
			// handler for an index, and every other slot of that component keeps what it had.
			if (mthi != null)
				try
				{
					// With a target, CreateDelegate binds the instance method to the agent object.
					// A signature that does not fit TickForward makes it throw, and the bare catch
					// takes any exception.
					SetInitForward(1 + i, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mthi));
				}
				catch
				{
					// The three-parameter lambda is what selects the TickForward overload of
					// SetInitForward. Agent, tree and data are passed in that order, and a handler
					// with another parameter count fails only when the slot is called.
					SetInitForward(1 + i, (agent, tree, data) => (Behave.Runtime.BehaveResult)mthi.Invoke(target, 
						                         new object[]{ agent, tree, data  }));
				}
			if (mths != null)
				try
				{
					SetInitForward(1 + i, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mths));
				}
				catch
				{
					// Five lambda parameters select the TickForwardShort overload, yet only agent
					// is forwarded, so tree, s, f and data never reach the handler.
					SetInitForward(1 + i, (agent, tree, s, f, data) => (Behave.Runtime.BehaveResult)mths.Invoke(target, 
						                         new object[]{ agent  }));
				}
			if (mtht != null)
				try
				{
					SetTickForward(1 + i, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mtht));
				}
				catch
				{
					SetTickForward(1 + i, (agent, tree, data) => (Behave.Runtime.BehaveResult)mtht.Invoke(target, 
						                         new object[]{ agent, tree, data  }));
				}
			if (mthst != null)
				try
				{
					SetTickForward(1 + i, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mthst));
				}
				catch
				{
					SetTickForward(1 + i, (agent, tree, s, f, data) => (Behave.Runtime.BehaveResult)mthst.Invoke(target, 
						                         new object[]{ agent  }));
				}
			if (mthstp != null)
				try
				{
					SetTickForward(1 + i, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mthstp));
				}
				catch
				{
					// Four parameters select TickForwardProperty. The handler receives agent and
					// backProperty, and tree and data are dropped.
					SetTickForward(1 + i, (agent, tree, backProperty, data) => (Behave.Runtime.BehaveResult)mthstp.Invoke(target, 
						                         new object[]{ agent, backProperty  }));
				}
			if (mthr != null)
				try
				{
					// ReflectForwards runs after the ResetN wiring, so for i = 0 an agent method
					// ending in C1E0R takes over Stop's reset from Reset0.
					SetResetForward(0 + i, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mthr));
				}
				catch
				{
					SetResetForward(0 + i, (agent, tree, data) => mthr.Invoke(target, 
						                         new object[]{ agent, tree, data  }));
				}
			if (mthsr != null)
				try
				{
					SetResetForward(0 + i, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mthsr));
				}
				catch
				{
					SetResetForward(0 + i, (agent, tree, s, f, data) => mthsr.Invoke(target, 
						                         new object[]{ agent  }));
				}
			if (mthspr != null)
				try
				{
					SetResetForward(0 + i, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mthspr));
				}
				catch
				{
					// The property reset fallback forwards only agent and forwardProperty.
					SetResetForward(0 + i, (agent, tree, forwardProperty, data) => mthspr.Invoke(target, 
						                         new object[]{ agent, forwardProperty  }));
				}
		}
	}
	#endregion

	/// <summary>
	/// Clears every node flag. rst19 is left out: only Reset18 clears it.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// This is written as one chained assignment. Besides rst19, init17 is also absent, so both
		// keep their values across Reset0.
		this.rst0 = this.init1 = this.rst1 = this.init2 = this.rst2 = this.init3 = this.rst3 = this.init4 = this.rst4 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		// Reset1 through Reset8 each clear their own rst flag and the later flags, but not their
		// own init flag where one exists, so init1 survives Reset1.
		this.rst1 = this.init2 = this.rst2 = this.init3 = this.rst3 = this.init4 = this.rst4 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		this.rst2 = this.init3 = this.rst3 = this.init4 = this.rst4 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		this.rst3 = this.init4 = this.rst4 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		this.rst4 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		this.rst7 = this.init8 = this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		this.rst8 = this.rst9 = this.init10 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	/// <summary>
	/// Reset9 leaves rst9 set. It starts clearing at rst10, unlike Reset0..Reset8, which each clear
	/// their own rst flag.
	/// </summary>
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		// From Reset10 on, each ResetN keeps rstN and the init flag of node N+1, and starts
		// clearing at rst of node N+1. For example, Reset13 keeps rst13 and init14.
		this.rst11 = this.init12 = this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		this.rst12 = this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		this.rst13 = this.init14 = this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset13(IAgent agent, Tree sender, object data)
	{
		this.rst14 = this.init15 = this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		this.rst15 = this.init16 = this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		this.rst16 = this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset16(IAgent agent, Tree sender, object data)
	{
		this.rst17 = this.init18 = this.rst18 = this.init19 = false;
	}
	private void Reset17(IAgent agent, Tree sender, object data)
	{
		// Reset17 clears rst18 and init19 but keeps rst17 and init18. Its registered entry runs on
		// every ResetAgent call.
		this.rst18 = this.init19 = false;
	}
	/// <summary>
	/// Clears only the last node's reset flag.
	/// </summary>
	private void Reset18(IAgent agent, Tree sender, object data)
	{
		this.rst19 = false;
	}
	private void Reset19(IAgent agent, Tree sender, object data)
	{}
}
