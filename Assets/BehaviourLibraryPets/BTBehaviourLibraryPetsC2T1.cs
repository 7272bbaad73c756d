/*
 * Holds one agent's instance of the BLBehaviourLibraryPets tree, in which each of seven actions
 * gets eight delegate slots for init, tick and reset in plain, short and property forms. The
 * constructor fills every slot with the matching static handler from BLBehaviourLibraryPets and
 * points the plain reset slots at this class's own ResetN methods. It then clears all node flags
 * through ResetAgent and, when asked, lets ReflectForwards overwrite slots with methods found on
 * the agent by name. The Set methods are the single way slots are replaced by numeric id, and the
 * init/rst booleans are per-node flags that the ResetN methods clear from a given node onward.
 */
using Behave.Runtime;
using Behave.Runtime.Handlers;
using static BLBehaviourLibraryPets;

public class BTBehaviourLibraryPetsC2T1 : Tree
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
	/// Each action's slots follow one pattern: AIF/AIFS are init in plain and short form,
	/// ATF/ATFS/ATFP are tick in plain, short and property form, and ARF/ARFS/ARFP are reset in the
	/// same three forms; the Set overloads below write exactly these groups.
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
	TickForward AIFDieEffect;
	TickForwardShort AIFSDieEffect;
	TickForward ATFDieEffect;
	TickForwardShort ATFSDieEffect;
	TickForwardProperty ATFPDieEffect;
	ResetForward ARFDieEffect;
	ResetForwardShort ARFSDieEffect;
	ResetForwardProperty ARFPDieEffect;
	TickForward AIFNotifyDeath;
	TickForwardShort AIFSNotifyDeath;
	TickForward ATFNotifyDeath;
	TickForwardShort ATFSNotifyDeath;
	TickForwardProperty ATFPNotifyDeath;
	ResetForward ARFNotifyDeath;
	ResetForwardShort ARFSNotifyDeath;
	ResetForwardProperty ARFPNotifyDeath;
	TickForward AIFPetLoseExperience;
	TickForwardShort AIFSPetLoseExperience;
	TickForward ATFPetLoseExperience;
	TickForwardShort ATFSPetLoseExperience;
	TickForwardProperty ATFPPetLoseExperience;
	ResetForward ARFPetLoseExperience;
	ResetForwardShort ARFSPetLoseExperience;
	ResetForwardProperty ARFPPetLoseExperience;
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	TickForward AIFDestroy;
	TickForwardShort AIFSDestroy;
	TickForward ATFDestroy;
	TickForwardShort ATFSDestroy;
	TickForwardProperty ATFPDestroy;
	ResetForward ARFDestroy;
	ResetForwardShort ARFSDestroy;
	ResetForwardProperty ARFPDestroy;

	/// <summary>
	/// One init/rst pair per node index; node 0 has no init flag. idx0 and idx9 are not flags but
	/// the indices returned by reg when Reset0 and Reset9 are registered.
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
	bool init6;
	bool rst6;
	bool init7;
	bool rst7;
	bool init8;
	bool rst8;
	bool init9;
	int idx9;
	bool rst9;
	
	#region Constructors
	internal BTBehaviourLibraryPetsC2T1(IAgent agent, bool reflectAgent)
	{
		#region tree instance registration
		
		// idx0 must be assigned here, before the ResetAgent call at the end of the constructor,
		// because ResetAgent indexes reset with it.
		idx0 = BTBehaviourLibraryPetsC2T1.reg(Reset0);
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
		
		init6 = false;
		rst6 = false;
		
		init7 = false;
		rst7 = false;
		
		init8 = false;
		rst8 = false;
		
		idx9 = BTBehaviourLibraryPetsC2T1.reg(Reset9);
		rst9 = false;
		
		#endregion

		#region component constructors
		// Every slot first gets the matching static handler, reachable unqualified through the
		// using static, so no slot is left null even when no agent is reflected.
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
		AIFDieEffect = AIF_BLBehaviourLibraryPetsDieEffect;
		AIFSDieEffect = AIFS_BLBehaviourLibraryPetsDieEffect;
		ATFDieEffect = ATF_BLBehaviourLibraryPetsDieEffect;
		ATFSDieEffect = ATFS_BLBehaviourLibraryPetsDieEffect;
		ATFPDieEffect = ATFP_BLBehaviourLibraryPetsDieEffect;
		ARFDieEffect = ARF_BLBehaviourLibraryPetsDieEffect;
		ARFSDieEffect = ARFS_BLBehaviourLibraryPetsDieEffect;
		ARFPDieEffect = ARFP_BLBehaviourLibraryPetsDieEffect;
		AIFNotifyDeath = AIF_BLBehaviourLibraryPetsNotifyDeath;
		AIFSNotifyDeath = AIFS_BLBehaviourLibraryPetsNotifyDeath;
		ATFNotifyDeath = ATF_BLBehaviourLibraryPetsNotifyDeath;
		ATFSNotifyDeath = ATFS_BLBehaviourLibraryPetsNotifyDeath;
		ATFPNotifyDeath = ATFP_BLBehaviourLibraryPetsNotifyDeath;
		ARFNotifyDeath = ARF_BLBehaviourLibraryPetsNotifyDeath;
		ARFSNotifyDeath = ARFS_BLBehaviourLibraryPetsNotifyDeath;
		ARFPNotifyDeath = ARFP_BLBehaviourLibraryPetsNotifyDeath;
		AIFPetLoseExperience = AIF_BLBehaviourLibraryPetsPetLoseExperience;
		AIFSPetLoseExperience = AIFS_BLBehaviourLibraryPetsPetLoseExperience;
		ATFPetLoseExperience = ATF_BLBehaviourLibraryPetsPetLoseExperience;
		ATFSPetLoseExperience = ATFS_BLBehaviourLibraryPetsPetLoseExperience;
		ATFPPetLoseExperience = ATFP_BLBehaviourLibraryPetsPetLoseExperience;
		ARFPetLoseExperience = ARF_BLBehaviourLibraryPetsPetLoseExperience;
		ARFSPetLoseExperience = ARFS_BLBehaviourLibraryPetsPetLoseExperience;
		ARFPPetLoseExperience = ARFP_BLBehaviourLibraryPetsPetLoseExperience;
		AIFWait = AIF_BLBehaviourLibraryPetsWait;
		AIFSWait = AIFS_BLBehaviourLibraryPetsWait;
		ATFWait = ATF_BLBehaviourLibraryPetsWait;
		ATFSWait = ATFS_BLBehaviourLibraryPetsWait;
		ATFPWait = ATFP_BLBehaviourLibraryPetsWait;
		ARFWait = ARF_BLBehaviourLibraryPetsWait;
		ARFSWait = ARFS_BLBehaviourLibraryPetsWait;
		ARFPWait = ARFP_BLBehaviourLibraryPetsWait;
		AIFDestroy = AIF_BLBehaviourLibraryPetsDestroy;
		AIFSDestroy = AIFS_BLBehaviourLibraryPetsDestroy;
		ATFDestroy = ATF_BLBehaviourLibraryPetsDestroy;
		ATFSDestroy = ATFS_BLBehaviourLibraryPetsDestroy;
		ATFPDestroy = ATFP_BLBehaviourLibraryPetsDestroy;
		ARFDestroy = ARF_BLBehaviourLibraryPetsDestroy;
		ARFSDestroy = ARFS_BLBehaviourLibraryPetsDestroy;
		ARFPDestroy = ARFP_BLBehaviourLibraryPetsDestroy;
		#endregion

		#region declaration of methods events

		// Overwrites the plain reset slots filled just above, so a plain reset of an action clears
		// this tree's node flags from that action's node onward; for example, ARFNotifyDeath now
		// runs Reset3, which clears rst3 and every init and rst flag of nodes 4 to 9. Short and
		// property reset slots keep the library handlers.
		ARFStop = Reset0;

		ARFStartAnimation = Reset1;

		ARFDieEffect = Reset2;

		ARFNotifyDeath = Reset3;

		ARFPetLoseExperience = Reset4;

		ARFWait = Reset5;

		ARFDestroy = Reset6;
		#endregion

		#region binding of property methods events

		#endregion

		// Clears every node flag before any agent method is bound. Reflection comes after this, so
		// a reflected plain reset method replaces the ResetN delegate installed above in that
		// slot.
		ResetAgent(agent, -1, null, "", 0.0f, null);
		if(reflectAgent)
		ReflectForwards(agent);
	}
	internal BTBehaviourLibraryPetsC2T1(IAgent agent) : this(agent, true){}
	/// <summary>
	/// The parameterless chain ends in this(null, true); ReflectForwards returns at once on a null
	/// target, so only the library handlers and the ResetN methods stay bound.
	/// </summary>
	internal BTBehaviourLibraryPetsC2T1() : this(null){}
	#endregion

	#region Properties

	/// <summary>
	/// Fixed values reported to the runtime: context 1 and a frequency of 20.
	/// </summary>
	public override int ActiveContext
	{
		get { return 1; }
	}
	public override float Frequency
	{
		get { return 20f; }
	}
	public override int LastTickedAction
	{
		// The value is stored only when the inherited lastTerminatedID is not -1; otherwise it is
		// dropped. The int is cast straight to ActionType, and LastTickedDecorator below follows
		// the same rule with DecoratorType.
		set { if (lastTerminatedID != -1) lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; }
	}
	public override int LastTickedDecorator
	{
		set { if (lastTerminatedID != -1) lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; }
	}
	public override string Name
	{
		get { return "BLBehaviourLibraryPets"; }
	}
	public override bool TickInit
	{
		// Looks up the prototype under the same string that Name returns and reports its Init
		// flag.
		get { return TreePrototype.TreeTable["BLBehaviourLibraryPets"].Init; }
	}
	#endregion

	/// <summary>
	/// Does nothing; in this class the flags change only through ResetAgent and the ResetN methods.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{}

	/// <summary>
	/// Ignores all its parameters and always runs the entry that reg returned idx0 for, which
	/// clears every node flag.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		this.reset[idx0]();
	}
	
	#region set methods (component readers)
	/// <summary>
	/// Init and tick ids run from 1 to 7 in action order, Stop through Destroy; any other id is
	/// ignored without error.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch(id)
		{
			case 1: AIFStop = init; break;
			case 2: AIFStartAnimation = init; break;
			case 3: AIFDieEffect = init; break;
			case 4: AIFNotifyDeath = init; break;
			case 5: AIFPetLoseExperience = init; break;
			case 6: AIFWait = init; break;
			case 7: AIFDestroy = init; break;
		}
	}
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 1: ATFStop = tick; break;
			case 2: ATFStartAnimation = tick; break;
			case 3: ATFDieEffect = tick; break;
			case 4: ATFNotifyDeath = tick; break;
			case 5: ATFPetLoseExperience = tick; break;
			case 6: ATFWait = tick; break;
			case 7: ATFDestroy = tick; break;
		}
	}
	/// <summary>
	/// Reset ids are one lower than init and tick ids, running from 0 for Stop to 6 for Destroy, so
	/// id 3 here is NotifyDeath while id 3 in SetTickForward is DieEffect.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
			case 0: ARFStop = reset; break;
			case 1: ARFStartAnimation = reset; break;
			case 2: ARFDieEffect = reset; break;
			case 3: ARFNotifyDeath = reset; break;
			case 4: ARFPetLoseExperience = reset; break;
			case 5: ARFWait = reset; break;
			case 6: ARFDestroy = reset; break;
		}
	}

	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 1: AIFSStop = init; break;
			case 2: AIFSStartAnimation = init; break;
			case 3: AIFSDieEffect = init; break;
			case 4: AIFSNotifyDeath = init; break;
			case 5: AIFSPetLoseExperience = init; break;
			case 6: AIFSWait = init; break;
			case 7: AIFSDestroy = init; break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 1: ATFSStop = tick; break;
			case 2: ATFSStartAnimation = tick; break;
			case 3: ATFSDieEffect = tick; break;
			case 4: ATFSNotifyDeath = tick; break;
			case 5: ATFSPetLoseExperience = tick; break;
			case 6: ATFSWait = tick; break;
			case 7: ATFSDestroy = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 0: ARFSStop = reset; break;
			case 1: ARFSStartAnimation = reset; break;
			case 2: ARFSDieEffect = reset; break;
			case 3: ARFSNotifyDeath = reset; break;
			case 4: ARFSPetLoseExperience = reset; break;
			case 5: ARFSWait = reset; break;
			case 6: ARFSDestroy = reset; break;
		}
	}

	/// <summary>
	/// Property ticks have no init counterpart; ids follow the same 1-to-7 mapping as the other
	/// tick overloads.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1: ATFPStop = tick; break;
			case 2: ATFPStartAnimation = tick; break;
			case 3: ATFPDieEffect = tick; break;
			case 4: ATFPNotifyDeath = tick; break;
			case 5: ATFPPetLoseExperience = tick; break;
			case 6: ATFPWait = tick; break;
			case 7: ATFPDestroy = tick; break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 0: ARFPStop = reset; break;
			case 1: ARFPStartAnimation = reset; break;
			case 2: ARFPDieEffect = reset; break;
			case 3: ARFPNotifyDeath = reset; break;
			case 4: ARFPPetLoseExperience = reset; break;
			case 5: ARFPWait = reset; break;
			case 6: ARFPDestroy = reset; break;
		}
	}

	/// <summary>
	/// The agent's handlers are bound by name convention: tree class name + "C1E" + index + suffix.
	/// I, S and T are matched to init, short init and tick. T2 is a short tick, T3 a property tick,
	/// as R, R2 and R3 are the plain, short and property reset forms.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target leaves every slot as the constructor set it.
		if (target == null)
			return;

		System.Type type = target.GetType();

		// Index i stands for one action: init and tick slots are addressed as 1 + i and reset
		// slots as i, so both reach the same action. Example: with i = 3,
		// BTBehaviourLibraryPetsC2T1C1E3T goes to ATFNotifyDeath via tick id 4, and
		// BTBehaviourLibraryPetsC2T1C1E3R goes to ARFNotifyDeath via reset id 3. Ids that match no
		// case in the Set switches are dropped.
		for (int i = 0; i < 8; ++i)
		{ 
			// Both public and non-public instance methods are searched. Because GetMethod is
			// called by name alone, it throws AmbiguousMatchException if the agent type overloads
			// one of these names, and that happens outside the try blocks.
			var flags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;

			var mthi = type.GetMethod("BTBehaviourLibraryPetsC2T1" + "C1E" + i + "I", flags);
			var mths = type.GetMethod("BTBehaviourLibraryPetsC2T1" + "C1E" + i + "S", flags);
			var mtht = type.GetMethod("BTBehaviourLibraryPetsC2T1" + "C1E" + i + "T", flags);
			var mthst = type.GetMethod("BTBehaviourLibraryPetsC2T1" + "C1E" + i + "T2", flags);
			var mthstp = type.GetMethod("BTBehaviourLibraryPetsC2T1" + "C1E" + i + "T3", flags);
			var mthr = type.GetMethod("BTBehaviourLibraryPetsC2T1" + "C1E" + i + "R", flags);
			var mthsr = type.GetMethod("BTBehaviourLibraryPetsC2T1" + "C1E" + i + "R2", flags);
			var mthspr = type.GetMethod("BTBehaviourLibraryPetsC2T1" + "C1E" + i + "R3", flags);

			// A bound method replaces whatever the slot held. CreateDelegate throws when the
			// method's signature does not fit the delegate type, and the catch then wraps the
			// MethodInfo in a lambda that calls Invoke each time the slot runs.
			if (mthi != null)
				try
				{
					SetInitForward(1 + i, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mthi));
				}
				catch
				{
					// Forwards agent, tree and data by position and unboxes the result to
					// BehaveResult. A mismatch in parameter count or return type surfaces as an
					// exception when the slot is invoked, not during binding.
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
					// The short fallback passes only the agent and drops the tree, string, float
					// and data arguments, so Invoke succeeds only for a method with a single agent
					// parameter.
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
					// The property fallback passes the agent and the property argument only; tree
					// and data are not forwarded.
					SetTickForward(1 + i, (agent, tree, backProperty, data) => (Behave.Runtime.BehaveResult)mthstp.Invoke(target, 
						                         new object[]{ agent, backProperty  }));
				}
			// Reset ids use i without the offset, matching the 0-based numbering of the
			// SetResetForward switches.
			if (mthr != null)
				try
				{
					SetResetForward(0 + i, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mthr));
				}
				catch
				{
					// Unlike the tick fallbacks, the result of Invoke is not cast, so the reset
					// method's return type is not checked.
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
	/// Clears rst0 and every init and rst flag of nodes 1 to 9, which is the state of a freshly
	/// built tree; ResetAgent reaches this through idx0, and ARFStop points here.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		this.rst0 = this.init1 = this.rst1 = this.init2 = this.rst2 = this.init3 = this.rst3 = this.init4 = this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.init9 = this.rst9 = false;
	}
	/// <summary>
	/// Each ResetN clears its own rst flag and the init and rst flags of every later node, but
	/// leaves initN and all earlier flags alone; for example, Reset4 keeps init1 to init4 and rst1
	/// to rst3 as they were.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		this.rst1 = this.init2 = this.rst2 = this.init3 = this.rst3 = this.init4 = this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.init9 = this.rst9 = false;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		this.rst2 = this.init3 = this.rst3 = this.init4 = this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.init9 = this.rst9 = false;
	}
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		this.rst3 = this.init4 = this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.init9 = this.rst9 = false;
	}
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		this.rst4 = this.init5 = this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.init9 = this.rst9 = false;
	}
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		this.rst5 = this.init6 = this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.init9 = this.rst9 = false;
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		this.rst6 = this.init7 = this.rst7 = this.init8 = this.rst8 = this.init9 = this.rst9 = false;
	}
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		this.rst7 = this.init8 = this.rst8 = this.init9 = this.rst9 = false;
	}
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		this.rst8 = this.init9 = this.rst9 = false;
	}
	/// <summary>
	/// This is the last node, so only its own reset flag is cleared.
	/// </summary>
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		// Registered with reg in the constructor under idx9; init9 is left as it was.
		this.rst9 = false;
	}
}
