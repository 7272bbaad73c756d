/*
 * Keeps the init and rst flags of a six-node combat tree and the delegate slots for six actions
 * (Stop, StartAnimation, Attack, PetExperience, EvadeTarget, SeekTarget) and the IfRandom and
 * Duration decorators. The constructor registers Reset0 and Reset5, fills every slot with a
 * library default, routes five action reset forwards to node reset methods, clears the flags
 * through ResetAgent and optionally lets ReflectForwards replace slots with agent handlers through
 * the Set*Forward id switches. Node 3 holds a Tree reference instead of an init flag, and the
 * ResetN methods clear the shared flags from a given node to the end.
 */
using Behave.Runtime;
using Behave.Runtime.Handlers;
using static BLBehaviourLibraryPets;

/// <summary>
/// Combat tree with Stop, StartAnimation, Attack, PetExperience, EvadeTarget and SeekTarget, gated
/// by the IfRandom and Duration decorators. Node 3 refers to another tree instead of local init
/// state.
/// </summary>
public class BTBehaviourLibraryPetsC2T3 : Tree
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
	/// Slots are declared in forward-id order: Stop 1 through SeekTarget 6, then IfRandom 7 and
	/// Duration 8. The switches, not this order, tie ids to slots.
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
	TickForward AIFEvadeTarget;
	TickForwardShort AIFSEvadeTarget;
	TickForward ATFEvadeTarget;
	TickForwardShort ATFSEvadeTarget;
	TickForwardProperty ATFPEvadeTarget;
	ResetForward ARFEvadeTarget;
	ResetForwardShort ARFSEvadeTarget;
	ResetForwardProperty ARFPEvadeTarget;
	TickForward AIFSeekTarget;
	TickForwardShort AIFSSeekTarget;
	TickForward ATFSeekTarget;
	TickForwardShort ATFSSeekTarget;
	TickForwardProperty ATFPSeekTarget;
	ResetForward ARFSeekTarget;
	ResetForwardShort ARFSSeekTarget;
	ResetForwardProperty ARFPSeekTarget;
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

	/// <summary>
	/// Written once by the constructor and read only by ResetAgent, as an index into the inherited
	/// reset collection.
	/// </summary>
	int idx0;
	/// <summary>
	/// Node 0 has no init flag, only rst0, which Reset0 alone clears.
	/// </summary>
	bool rst0;
	bool init1;
	bool rst1;
	bool init2;
	bool rst2;
	/// <summary>
	/// Node 3 keeps a Tree reference instead of an init flag. That is why no Reset method clears an
	/// init3 here.
	/// </summary>
	Tree ref3;
	bool rst3;
	bool init4;
	bool rst4;
	bool init5;
	/// <summary>
	/// Node 5 has init5 as well as idx5. The constructor does not assign init5, so it starts at its
	/// default false, and Reset0 through Reset4 clear it.
	/// </summary>
	int idx5;
	bool rst5;
	
	#region Constructors
	/// <summary>
	/// The order is registration, library defaults, reset wiring, flag clear, then reflection. A
	/// reflected reset handler therefore replaces a ResetN wiring, which had itself replaced the
	/// library default.
	/// </summary>
	internal BTBehaviourLibraryPetsC2T3(IAgent agent, bool reflectAgent)
	{
		#region tree instance registration
		
		// Reset0 is an instance method, so reg receives a callback tied to this instance. The
		// returned index is kept for ResetAgent.
		idx0 = BTBehaviourLibraryPetsC2T3.reg(Reset0);
		rst0 = false;
		
		init1 = false;
		rst1 = false;
		
		init2 = false;
		rst2 = false;
		
		// ref3 is never assigned, so it stays null.
		rst3 = false;
		
		init4 = false;
		rst4 = false;
		
		// Only nodes 0 and 5 register reset callbacks in this tree.
		idx5 = BTBehaviourLibraryPetsC2T3.reg(Reset5);
		rst5 = false;
		
		#endregion

		#region component constructors
		// Each component gets eight library defaults through the static import of
		// BLBehaviourLibraryPets.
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
		AIFAttack = AIF_BLBehaviourLibraryPetsAttack;
		AIFSAttack = AIFS_BLBehaviourLibraryPetsAttack;
		ATFAttack = ATF_BLBehaviourLibraryPetsAttack;
		ATFSAttack = ATFS_BLBehaviourLibraryPetsAttack;
		ATFPAttack = ATFP_BLBehaviourLibraryPetsAttack;
		ARFAttack = ARF_BLBehaviourLibraryPetsAttack;
		ARFSAttack = ARFS_BLBehaviourLibraryPetsAttack;
		ARFPAttack = ARFP_BLBehaviourLibraryPetsAttack;
		AIFPetExperience = AIF_BLBehaviourLibraryPetsPetExperience;
		AIFSPetExperience = AIFS_BLBehaviourLibraryPetsPetExperience;
		ATFPetExperience = ATF_BLBehaviourLibraryPetsPetExperience;
		ATFSPetExperience = ATFS_BLBehaviourLibraryPetsPetExperience;
		ATFPPetExperience = ATFP_BLBehaviourLibraryPetsPetExperience;
		ARFPetExperience = ARF_BLBehaviourLibraryPetsPetExperience;
		ARFSPetExperience = ARFS_BLBehaviourLibraryPetsPetExperience;
		ARFPPetExperience = ARFP_BLBehaviourLibraryPetsPetExperience;
		AIFEvadeTarget = AIF_BLBehaviourLibraryPetsEvadeTarget;
		AIFSEvadeTarget = AIFS_BLBehaviourLibraryPetsEvadeTarget;
		ATFEvadeTarget = ATF_BLBehaviourLibraryPetsEvadeTarget;
		ATFSEvadeTarget = ATFS_BLBehaviourLibraryPetsEvadeTarget;
		ATFPEvadeTarget = ATFP_BLBehaviourLibraryPetsEvadeTarget;
		ARFEvadeTarget = ARF_BLBehaviourLibraryPetsEvadeTarget;
		ARFSEvadeTarget = ARFS_BLBehaviourLibraryPetsEvadeTarget;
		ARFPEvadeTarget = ARFP_BLBehaviourLibraryPetsEvadeTarget;
		AIFSeekTarget = AIF_BLBehaviourLibraryPetsSeekTarget;
		AIFSSeekTarget = AIFS_BLBehaviourLibraryPetsSeekTarget;
		ATFSeekTarget = ATF_BLBehaviourLibraryPetsSeekTarget;
		ATFSSeekTarget = ATFS_BLBehaviourLibraryPetsSeekTarget;
		ATFPSeekTarget = ATFP_BLBehaviourLibraryPetsSeekTarget;
		ARFSeekTarget = ARF_BLBehaviourLibraryPetsSeekTarget;
		ARFSSeekTarget = ARFS_BLBehaviourLibraryPetsSeekTarget;
		ARFPSeekTarget = ARFP_BLBehaviourLibraryPetsSeekTarget;
		// The decorators take the same A-prefixed library methods as the actions. Only the D
		// prefix of the fields marks them as decorators.
		DIFIfRandom = AIF_BLBehaviourLibraryPetsIfRandom;
		DIFSIfRandom = AIFS_BLBehaviourLibraryPetsIfRandom;
		DTFIfRandom = ATF_BLBehaviourLibraryPetsIfRandom;
		DTFSIfRandom = ATFS_BLBehaviourLibraryPetsIfRandom;
		DTFPIfRandom = ATFP_BLBehaviourLibraryPetsIfRandom;
		DRFIfRandom = ARF_BLBehaviourLibraryPetsIfRandom;
		DRFSIfRandom = ARFS_BLBehaviourLibraryPetsIfRandom;
		DRFPIfRandom = ARFP_BLBehaviourLibraryPetsIfRandom;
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

		ARFStop = Reset0;

		// A StartAnimation reset via Reset1 keeps rst0 and init1 and clears every flag from rst1
		// to rst5.
		ARFStartAnimation = Reset1;

		// An Attack reset via Reset2 keeps init2 and the earlier flags, and clears rst2, rst3,
		// init4, rst4, init5 and rst5.
		ARFAttack = Reset2;

		// PetExperience resets through Reset3, which clears only rst4 and rst5. rst3 itself is
		// left set.
		ARFPetExperience = Reset3;

		// SeekTarget resets through Reset5, which is empty. EvadeTarget, IfRandom and Duration
		// keep their library default reset forwards.
		ARFSeekTarget = Reset5;
		#endregion

		#region binding of property methods events

		#endregion

		// This clear runs before reflection, so only the library defaults and the ResetN wiring
		// exist at this point, and no agent handler takes part.
		ResetAgent(agent, -1, null, "", 0.0f, null);
		if(reflectAgent)
		ReflectForwards(agent);
	}
	internal BTBehaviourLibraryPetsC2T3(IAgent agent) : this(agent, true){}
	/// <summary>
	/// With no agent, the reflection step returns at its null check, and the defaults and wiring
	/// above remain.
	/// </summary>
	internal BTBehaviourLibraryPetsC2T3() : this(null){}
	#endregion

	#region Properties

	public override int ActiveContext
	{
		// Always context 1, independent of instance state.
		get { return 1; }
	}
	public override float Frequency
	{
		get { return 20f; }
	}
	public override int LastTickedAction
	{
		// The int is cast to ActionType without a range check, as any int converts to a C# enum.
		set { if (lastTerminatedID != -1) lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; }
	}
	public override int LastTickedDecorator
	{
		set { if (lastTerminatedID != -1) lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; }
	}
	public override string Name
	{
		// This is the same library name as the other trees, so TickInit reads the shared TreeTable
		// entry for BLBehaviourLibraryPets.
		get { return "BLBehaviourLibraryPets"; }
	}
	public override bool TickInit
	{
		get { return TreePrototype.TreeTable["BLBehaviourLibraryPets"].Init; }
	}
	#endregion

	/// <summary>
	/// Leaves the flags untouched. Clearing goes through ResetAgent and the ResetN methods.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{}

	/// <summary>
	/// Ignores all of its parameters, and each registered entry is invoked without arguments.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// Reset0 clears every node flag, and Reset5 does nothing, so the second call has no effect
		// on state.
		this.reset[idx0]();
		this.reset[idx5]();
	}
	
	#region set methods (component readers)
	/// <summary>
	/// Ids 1..8 cover six actions and then the IfRandom (7) and Duration (8) decorators. Reflection
	/// with i 0..8 reaches id 9, which no case handles.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		// Ids outside 1..8 match no case and are dropped without error.
		switch(id)
		{
			case 1: AIFStop = init; break;
			case 2: AIFStartAnimation = init; break;
			case 3: AIFAttack = init; break;
			case 4: AIFPetExperience = init; break;
			case 5: AIFEvadeTarget = init; break;
			case 6: AIFSeekTarget = init; break;
			case 7: DIFIfRandom = init; break;
			case 8: DIFDuration = init; break;
		}
	}
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 1: ATFStop = tick; break;
			case 2: ATFStartAnimation = tick; break;
			case 3: ATFAttack = tick; break;
			case 4: ATFPetExperience = tick; break;
			case 5: ATFEvadeTarget = tick; break;
			case 6: ATFSeekTarget = tick; break;
			case 7: DTFIfRandom = tick; break;
			case 8: DTFDuration = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			// Reset ids 3 and 5 are PetExperience and SeekTarget, which the constructor wired to
			// Reset3 and Reset5. A reset set through these cases replaces that wiring.
			case 0: ARFStop = reset; break;
			case 1: ARFStartAnimation = reset; break;
			case 2: ARFAttack = reset; break;
			case 3: ARFPetExperience = reset; break;
			case 4: ARFEvadeTarget = reset; break;
			case 5: ARFSeekTarget = reset; break;
			// Reset ids 6 and 7 reach IfRandom and Duration, whose library default reset forwards
			// the constructor leaves in place.
			case 6: DRFIfRandom = reset; break;
			case 7: DRFDuration = reset; break;
		}
	}

	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 1: AIFSStop = init; break;
			case 2: AIFSStartAnimation = init; break;
			case 3: AIFSAttack = init; break;
			case 4: AIFSPetExperience = init; break;
			case 5: AIFSEvadeTarget = init; break;
			case 6: AIFSSeekTarget = init; break;
			case 7: DIFSIfRandom = init; break;
			case 8: DIFSDuration = init; break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 1: ATFSStop = tick; break;
			case 2: ATFSStartAnimation = tick; break;
			case 3: ATFSAttack = tick; break;
			case 4: ATFSPetExperience = tick; break;
			case 5: ATFSEvadeTarget = tick; break;
			case 6: ATFSSeekTarget = tick; break;
			case 7: DTFSIfRandom = tick; break;
			case 8: DTFSDuration = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 0: ARFSStop = reset; break;
			case 1: ARFSStartAnimation = reset; break;
			case 2: ARFSAttack = reset; break;
			case 3: ARFSPetExperience = reset; break;
			case 4: ARFSEvadeTarget = reset; break;
			case 5: ARFSSeekTarget = reset; break;
			case 6: DRFSIfRandom = reset; break;
			case 7: DRFSDuration = reset; break;
		}
	}

	/// <summary>
	/// Tick and reset have property overloads but init does not, so no I3 handler is looked up.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1: ATFPStop = tick; break;
			case 2: ATFPStartAnimation = tick; break;
			case 3: ATFPAttack = tick; break;
			case 4: ATFPPetExperience = tick; break;
			case 5: ATFPEvadeTarget = tick; break;
			case 6: ATFPSeekTarget = tick; break;
			case 7: DTFPIfRandom = tick; break;
			case 8: DTFPDuration = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 0: ARFPStop = reset; break;
			case 1: ARFPStartAnimation = reset; break;
			case 2: ARFPAttack = reset; break;
			case 3: ARFPPetExperience = reset; break;
			case 4: ARFPEvadeTarget = reset; break;
			case 5: ARFPSeekTarget = reset; break;
			case 6: DRFPIfRandom = reset; break;
			case 7: DRFPDuration = reset; break;
		}
	}

	/// <summary>
	/// Worked example: BTBehaviourLibraryPetsC2T3C1E6T, found at i = 6, goes to SetTickForward(7,
	/// ...) and fills DTFIfRandom. C1E6R with the same prefix goes to SetResetForward(6, ...) and
	/// fills DRFIfRandom. At i = 4, a T handler lands in ATFEvadeTarget.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target == null)
			return;

		System.Type type = target.GetType();

		// i runs 0..8. Index 8 maps to id 9 and reset id 8, which are dropped.
		for (int i = 0; i < 9; ++i)
		{ 
			// The flags combine Instance with Public and NonPublic, without Static, so static
			// handlers on the agent type are not found.
			var flags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;

			// Overloads of one handler name make this GetMethod throw AmbiguousMatchException
			// outside any try, so construction with such an agent fails.
			var mthi = type.GetMethod("BTBehaviourLibraryPetsC2T3" + "C1E" + i + "I", flags);
			var mths = type.GetMethod("BTBehaviourLibraryPetsC2T3" + "C1E" + i + "S", flags);
			var mtht = type.GetMethod("BTBehaviourLibraryPetsC2T3" + "C1E" + i + "T", flags);
			var mthst = type.GetMethod("BTBehaviourLibraryPetsC2T3" + "C1E" + i + "T2", flags);
			var mthstp = type.GetMethod("BTBehaviourLibraryPetsC2T3" + "C1E" + i + "T3", flags);
			var mthr = type.GetMethod("BTBehaviourLibraryPetsC2T3" + "C1E" + i + "R", flags);
			var mthsr = type.GetMethod("BTBehaviourLibraryPetsC2T3" + "C1E" + i + "R2", flags);
			var mthspr = type.GetMethod("BTBehaviourLibraryPetsC2T3" + "C1E" + i + "R3", flags);

			if (mthi != null)
				try
				{
					// A handler whose signature matches TickForward is bound directly to the
					// agent. Any mismatch throws inside CreateDelegate and is caught by the bare
					// catch.
					SetInitForward(1 + i, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mthi));
				}
				catch
				{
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
					// Only agent reaches the short handler, and the other four lambda parameters
					// are discarded.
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
					// The property tick handler gets agent and backProperty. A different parameter
					// count fails at call time, not here.
					SetTickForward(1 + i, (agent, tree, backProperty, data) => (Behave.Runtime.BehaveResult)mthstp.Invoke(target, 
						                         new object[]{ agent, backProperty  }));
				}
			if (mthr != null)
				try
				{
					// Reflection runs after the constructor's ResetN wiring, so an agent method
					// named BTBehaviourLibraryPetsC2T3C1E3R replaces Reset3 as PetExperience's
					// reset.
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
					SetResetForward(0 + i, (agent, tree, forwardProperty, data) => mthspr.Invoke(target, 
						                         new object[]{ agent, forwardProperty  }));
				}
		}
	}
	#endregion

	/// <summary>
	/// After Reset0, the only node state left is ref3, which no Reset method touches.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// Clears every flag, including rst3 and init5.
		this.rst0 = this.init1 = this.rst1 = this.init2 = this.rst2 = this.rst3 = this.init4 = this.rst4 = this.init5 = this.rst5 = false;
	}
	/// <summary>
	/// Keeps rst0 and init1, and clears every later flag.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		this.rst1 = this.init2 = this.rst2 = this.rst3 = this.init4 = this.rst4 = this.init5 = this.rst5 = false;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		this.rst2 = this.rst3 = this.init4 = this.rst4 = this.init5 = this.rst5 = false;
	}
	/// <summary>
	/// Clears rst3, init4, rst4, init5 and rst5, so a PetExperience reset keeps the flags of nodes
	/// 0 to 2.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		this.rst3 = this.init4 = this.rst4 = this.init5 = this.rst5 = false;
	}
	/// <summary>
	/// Clears rst4, init5 and rst5, keeping init4 and all earlier flags.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		this.rst4 = this.init5 = this.rst5 = false;
	}
	/// <summary>
	/// The body is empty even though Reset5 is registered and wired to SeekTarget, so both a
	/// SeekTarget reset and ResetAgent's second call leave every flag as it is.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data)
	{}
}
