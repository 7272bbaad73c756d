/*
 * Keeps the init and rst flags of a 14-node fight-or-flee tree and the delegate slots for Stop,
 * StartAnimation, EvadeTarget, Attack, PetExperience and the Duration and IfRandom decorators. The
 * constructor registers Reset0, Reset4 and Reset10, fills every slot with a library default,
 * routes four action resets and the IfRandom reset to node reset methods, clears the flags through
 * ResetAgent and, when asked, binds agent handlers by name through ReflectForwards and the
 * Set*Forward switches. Nodes 8 and 9 carry no init flag, node 8 holds a Tree reference, and each
 * ResetN clears the later part of the shared flags.
 */
using Behave.Runtime;
using Behave.Runtime.Handlers;
using static BLBehaviourLibraryPets;

/// <summary>
/// Fight-or-flee tree with Stop, StartAnimation, EvadeTarget, Attack and PetExperience, plus the
/// Duration and IfRandom decorators. Node 8 refers to another tree.
/// </summary>
public class BTBehaviourLibraryPetsC2T4 : Tree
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
	/// The constructor's reset wiring uses node numbers, not forward ids. Attack has forward id 4
	/// but resets through Reset2, and PetExperience, id 5, resets through Reset3.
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
	/// <summary>
	/// Here EvadeTarget comes before Attack, so forward ids differ from T3: Evade is 3 and Attack
	/// is 4. Handlers named by index must follow this order.
	/// </summary>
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
	/// <summary>
	/// Duration comes before IfRandom here, as ids 6 and 7. This is the reverse of C2T3, where
	/// IfRandom is 7 and Duration is 8.
	/// </summary>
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

	/// <summary>
	/// Read only by ResetAgent, as an index into the inherited reset collection.
	/// </summary>
	int idx0;
	bool rst0;
	bool init1;
	bool rst1;
	bool init2;
	bool rst2;
	bool init3;
	bool rst3;
	/// <summary>
	/// Node 4 has no init flag. Its registered Reset4 clears from rst5 onward, so the idx4 entry
	/// alone does not clear rst4.
	/// </summary>
	int idx4;
	bool rst4;
	bool init5;
	bool rst5;
	bool init6;
	bool rst6;
	bool init7;
	bool rst7;
	/// <summary>
	/// Nodes 8 and 9 have no init flag. Node 8 holds a Tree reference that is never assigned here.
	/// </summary>
	Tree ref8;
	bool rst8;
	/// <summary>
	/// Node 9 has only this flag, and Reset0 through Reset8 clear it.
	/// </summary>
	bool rst9;
	/// <summary>
	/// init10 is assigned nowhere in this class and appears in no Reset, so it keeps its default
	/// false.
	/// </summary>
	bool init10;
	/// <summary>
	/// Node 10 registers Reset10, which IfRandom's reset forward also uses.
	/// </summary>
	int idx10;
	bool rst10;
	bool init11;
	bool rst11;
	bool init12;
	bool rst12;
	bool init13;
	bool rst13;
	
	#region Constructors
	/// <summary>
	/// The order is registration, library defaults, reset wiring, flag clear, then reflection. Each
	/// step overwrites slots set by the one before, so an agent reset handler wins over a ResetN
	/// wiring.
	/// </summary>
	internal BTBehaviourLibraryPetsC2T4(IAgent agent, bool reflectAgent)
	{
		#region tree instance registration
		
		// Reset0 is an instance method, so the entry reg stores is tied to this instance.
		idx0 = BTBehaviourLibraryPetsC2T4.reg(Reset0);
		rst0 = false;
		
		init1 = false;
		rst1 = false;
		
		init2 = false;
		rst2 = false;
		
		init3 = false;
		rst3 = false;
		
		idx4 = BTBehaviourLibraryPetsC2T4.reg(Reset4);
		rst4 = false;
		
		init5 = false;
		rst5 = false;
		
		init6 = false;
		rst6 = false;
		
		init7 = false;
		rst7 = false;
		
		// Nodes 0, 4 and 10 register reset callbacks. The constructor sets no init or rst values
		// for nodes 8 and 9, so those start at their C# defaults, false and null.
		idx10 = BTBehaviourLibraryPetsC2T4.reg(Reset10);
		rst10 = false;
		
		init11 = false;
		rst11 = false;
		
		init12 = false;
		rst12 = false;
		
		init13 = false;
		rst13 = false;
		
		#endregion

		#region component constructors
		// Defaults come from the static import of BLBehaviourLibraryPets, eight per component.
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
		AIFEvadeTarget = AIF_BLBehaviourLibraryPetsEvadeTarget;
		AIFSEvadeTarget = AIFS_BLBehaviourLibraryPetsEvadeTarget;
		ATFEvadeTarget = ATF_BLBehaviourLibraryPetsEvadeTarget;
		ATFSEvadeTarget = ATFS_BLBehaviourLibraryPetsEvadeTarget;
		ATFPEvadeTarget = ATFP_BLBehaviourLibraryPetsEvadeTarget;
		ARFEvadeTarget = ARF_BLBehaviourLibraryPetsEvadeTarget;
		ARFSEvadeTarget = ARFS_BLBehaviourLibraryPetsEvadeTarget;
		ARFPEvadeTarget = ARFP_BLBehaviourLibraryPetsEvadeTarget;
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
		// The decorators are filled from the same A-prefixed library methods as the actions.
		DIFDuration = AIF_BLBehaviourLibraryPetsDuration;
		DIFSDuration = AIFS_BLBehaviourLibraryPetsDuration;
		DTFDuration = ATF_BLBehaviourLibraryPetsDuration;
		DTFSDuration = ATFS_BLBehaviourLibraryPetsDuration;
		DTFPDuration = ATFP_BLBehaviourLibraryPetsDuration;
		DRFDuration = ARF_BLBehaviourLibraryPetsDuration;
		DRFSDuration = ARFS_BLBehaviourLibraryPetsDuration;
		DRFPDuration = ARFP_BLBehaviourLibraryPetsDuration;
		DIFIfRandom = AIF_BLBehaviourLibraryPetsIfRandom;
		DIFSIfRandom = AIFS_BLBehaviourLibraryPetsIfRandom;
		DTFIfRandom = ATF_BLBehaviourLibraryPetsIfRandom;
		DTFSIfRandom = ATFS_BLBehaviourLibraryPetsIfRandom;
		DTFPIfRandom = ATFP_BLBehaviourLibraryPetsIfRandom;
		DRFIfRandom = ARF_BLBehaviourLibraryPetsIfRandom;
		DRFSIfRandom = ARFS_BLBehaviourLibraryPetsIfRandom;
		DRFPIfRandom = ARFP_BLBehaviourLibraryPetsIfRandom;
		#endregion

		#region declaration of methods events

		ARFStop = Reset0;

		// StartAnimation via Reset1 keeps rst0 and init1, and clears rst1 and every later flag
		// except init10.
		ARFStartAnimation = Reset1;

		// Attack via Reset2 keeps init2 and the earlier flags, and clears from rst2 on, again
		// except init10.
		ARFAttack = Reset2;

		// PetExperience via Reset3 clears rst3, rst4 and all later flags except init10. init3
		// survives.
		ARFPetExperience = Reset3;

		// IfRandom resets from node 10 onward. Evade and Duration keep the library default reset
		// forwards.
		DRFIfRandom = Reset10;
		#endregion

		#region binding of property methods events

		#endregion

		// Runs before reflection, so the clear uses only the library defaults and the ResetN
		// wiring, and agent handlers do not take part.
		ResetAgent(agent, -1, null, "", 0.0f, null);
		if(reflectAgent)
		ReflectForwards(agent);
	}
	internal BTBehaviourLibraryPetsC2T4(IAgent agent) : this(agent, true){}
	/// <summary>
	/// A null agent passes through ResetAgent unused, and ReflectForwards returns at its null
	/// check.
	/// </summary>
	internal BTBehaviourLibraryPetsC2T4() : this(null){}
	#endregion

	#region Properties

	public override int ActiveContext
	{
		// Always 1, regardless of instance state.
		get { return 1; }
	}
	public override float Frequency
	{
		get { return 20f; }
	}
	public override int LastTickedAction
	{
		// Cast to ActionType with no range check, since any int converts to a C# enum.
		set { if (lastTerminatedID != -1) lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; }
	}
	public override int LastTickedDecorator
	{
		set { if (lastTerminatedID != -1) lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; }
	}
	public override string Name
	{
		// This is the same library name as the other trees, so all of them read one TreeTable
		// entry in TickInit.
		get { return "BLBehaviourLibraryPets"; }
	}
	public override bool TickInit
	{
		get { return TreePrototype.TreeTable["BLBehaviourLibraryPets"].Init; }
	}
	#endregion

	/// <summary>
	/// Does nothing. Flag clearing goes through ResetAgent and the ResetN methods.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{}

	/// <summary>
	/// Every parameter is ignored, and each registered entry is called with no arguments, so the
	/// outcome never depends on the agent, id or sender passed in.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		this.reset[idx0]();
		this.reset[idx4]();
		// Reset10 clears less than Reset0, so after Reset0 the extra calls add nothing. init10 is
		// cleared by no reset.
		this.reset[idx10]();
	}
	
	#region set methods (component readers)
	/// <summary>
	/// Ids: 1 Stop, 2 StartAnimation, 3 EvadeTarget, 4 Attack, 5 PetExperience, 6 Duration, 7
	/// IfRandom. Reset ids are each one lower.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		// Ids outside 1..7 fall through every case without error.
		switch(id)
		{
			case 1: AIFStop = init; break;
			case 2: AIFStartAnimation = init; break;
			case 3: AIFEvadeTarget = init; break;
			case 4: AIFAttack = init; break;
			case 5: AIFPetExperience = init; break;
			case 6: DIFDuration = init; break;
			case 7: DIFIfRandom = init; break;
		}
	}
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 1: ATFStop = tick; break;
			case 2: ATFStartAnimation = tick; break;
			case 3: ATFEvadeTarget = tick; break;
			case 4: ATFAttack = tick; break;
			case 5: ATFPetExperience = tick; break;
			case 6: DTFDuration = tick; break;
			case 7: DTFIfRandom = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			// Reset id 2 is EvadeTarget and 3 is Attack, so an agent reset handler found at i = 3
			// replaces ARFAttack and, with it, the Reset2 wiring.
			case 0: ARFStop = reset; break;
			case 1: ARFStartAnimation = reset; break;
			case 2: ARFEvadeTarget = reset; break;
			case 3: ARFAttack = reset; break;
			case 4: ARFPetExperience = reset; break;
			case 5: DRFDuration = reset; break;
			// Reset id 6 is IfRandom. Setting it replaces the Reset10 wiring the constructor gave
			// DRFIfRandom.
			case 6: DRFIfRandom = reset; break;
		}
	}

	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 1: AIFSStop = init; break;
			case 2: AIFSStartAnimation = init; break;
			case 3: AIFSEvadeTarget = init; break;
			case 4: AIFSAttack = init; break;
			case 5: AIFSPetExperience = init; break;
			case 6: DIFSDuration = init; break;
			case 7: DIFSIfRandom = init; break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 1: ATFSStop = tick; break;
			case 2: ATFSStartAnimation = tick; break;
			case 3: ATFSEvadeTarget = tick; break;
			case 4: ATFSAttack = tick; break;
			case 5: ATFSPetExperience = tick; break;
			case 6: DTFSDuration = tick; break;
			case 7: DTFSIfRandom = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 0: ARFSStop = reset; break;
			case 1: ARFSStartAnimation = reset; break;
			case 2: ARFSEvadeTarget = reset; break;
			case 3: ARFSAttack = reset; break;
			case 4: ARFSPetExperience = reset; break;
			case 5: DRFSDuration = reset; break;
			case 6: DRFSIfRandom = reset; break;
		}
	}

	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1: ATFPStop = tick; break;
			case 2: ATFPStartAnimation = tick; break;
			case 3: ATFPEvadeTarget = tick; break;
			case 4: ATFPAttack = tick; break;
			case 5: ATFPPetExperience = tick; break;
			case 6: DTFPDuration = tick; break;
			case 7: DTFPIfRandom = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 0: ARFPStop = reset; break;
			case 1: ARFPStartAnimation = reset; break;
			case 2: ARFPEvadeTarget = reset; break;
			case 3: ARFPAttack = reset; break;
			case 4: ARFPPetExperience = reset; break;
			case 5: DRFPDuration = reset; break;
			case 6: DRFPIfRandom = reset; break;
		}
	}

	/// <summary>
	/// Worked example: BTBehaviourLibraryPetsC2T4C1E2T at i = 2 goes to SetTickForward(3, ...) and
	/// fills ATFEvadeTarget. The same index with R goes to SetResetForward(2, ...) and fills
	/// ARFEvadeTarget, which the constructor left at its library default.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target == null)
			return;

		System.Type type = target.GetType();

		// i runs 0..7. Index 7 maps to id 8 and reset id 7, neither of which is handled.
		for (int i = 0; i < 8; ++i)
		{ 
			// Static is not in the flags, so only instance handler methods, public or not, are
			// matched.
			var flags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;

			// Overloads of one handler name make GetMethod throw AmbiguousMatchException. The
			// lookups are outside any try, so the exception escapes to the caller.
			var mthi = type.GetMethod("BTBehaviourLibraryPetsC2T4" + "C1E" + i + "I", flags);
			var mths = type.GetMethod("BTBehaviourLibraryPetsC2T4" + "C1E" + i + "S", flags);
			var mtht = type.GetMethod("BTBehaviourLibraryPetsC2T4" + "C1E" + i + "T", flags);
			var mthst = type.GetMethod("BTBehaviourLibraryPetsC2T4" + "C1E" + i + "T2", flags);
			var mthstp = type.GetMethod("BTBehaviourLibraryPetsC2T4" + "C1E" + i + "T3", flags);
			var mthr = type.GetMethod("BTBehaviourLibraryPetsC2T4" + "C1E" + i + "R", flags);
			var mthsr = type.GetMethod("BTBehaviourLibraryPetsC2T4" + "C1E" + i + "R2", flags);
			var mthspr = type.GetMethod("BTBehaviourLibraryPetsC2T4" + "C1E" + i + "R3", flags);

			if (mthi != null)
				try
				{
					// A direct bind succeeds only when the agent method's signature fits
					// TickForward. Otherwise the bare catch falls back to Invoke.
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
					// The short init fallback passes only agent, and tree, s, f and data are
					// dropped.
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
					// The property tick fallback passes agent and backProperty, and a handler with
					// another parameter count fails only when the slot is called.
					SetTickForward(1 + i, (agent, tree, backProperty, data) => (Behave.Runtime.BehaveResult)mthstp.Invoke(target, 
						                         new object[]{ agent, backProperty  }));
				}
			if (mthr != null)
				try
				{
					// An R handler for i = 0 replaces Reset0 as Stop's reset, because reflection
					// runs after the constructor's wiring.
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
	/// Nodes 8 and 9 add only rst8 and rst9, and ref8 is left as it is.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// Clears every node flag. init10 is not listed, so it keeps its value across a full reset.
		this.rst0 = this.init1 = this.rst1 = this.init2 = this.rst2 = this.init3 = this.rst3 = this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.rst8 = this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	/// <summary>
	/// Keeps rst0 and init1 along with init10.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		this.rst1 = this.init2 = this.rst2 = this.init3 = this.rst3 = this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.rst8 = this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		this.rst2 = this.init3 = this.rst3 = this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.rst8 = this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		// Clears rst3 onward except init10. init3 survives, as does every flag of nodes 0 to 2.
		this.rst3 = this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.rst8 = this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	/// <summary>
	/// From Reset4 on, each ResetN leaves rstN set and starts clearing at the next node.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.rst8 = this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		this.rst6 = this.init7 = this.rst7 = this.rst8 = this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		this.rst7 = this.rst8 = this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		// Starts at rst8, so rst7 and init7 are kept along with all earlier flags.
		this.rst8 = this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		// Clears rst9, rst10 and every flag of nodes 11 to 13, while rst8 stays.
		this.rst9 = this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		// Leaves rst9, and clears rst10 and every flag of nodes 11 to 13.
		this.rst10 = this.init11 = this.rst11 = this.init12 = this.rst12 = this.init13 = this.rst13 = false;
	}
	/// <summary>
	/// Reset10 leaves init12 set, while it clears rst12, init13 and rst13.
	/// </summary>
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		// Runs on every ResetAgent call and whenever IfRandom resets. It also keeps init11.
		this.rst11 = this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		// Keeps rst11 and init12, and clears rst12, init13 and rst13.
		this.rst12 = this.init13 = this.rst13 = false;
	}
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		// Clears only rst13, keeping every other flag.
		this.rst13 = false;
	}
	/// <summary>
	/// The body is empty, so calling it changes no flag.
	/// </summary>
	private void Reset13(IAgent agent, Tree sender, object data)
	{}
}
