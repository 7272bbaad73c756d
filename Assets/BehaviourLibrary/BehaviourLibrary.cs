/*
 * Two behaviour trees, BTBehaviourLibraryC0T0 and BTBehaviourLibraryC0T1, each build a fixed nest
 * of Behave sequences, selectors and AgentShort leaves in their constructors, wiring every node to
 * numbered Init, Tick and Reset methods. Per-node init, rst and idx fields carry node state, and
 * the numbered Reset methods clear them down the tree, starting from Reset0 when Reset is called.
 * Agent reset requests arrive as integer ids in ResetAgent and go to per-action delegate fields
 * that start as no-ops. ReflectForwards rebinds those delegates to Reset...Action or
 * Reset...Decorator methods found by name on a target, such as a BABehaviourLibrary_BehaviourImpl
 * subclass.
 */
using System.Reflection;
using UnityEngine;
using Behave.Runtime;


public partial class BTBehaviourLibraryC0T0 : Tree {
	private int activeComponent = 0;
	private int activeID = -1;
	private float lastTickTime = 0.0f;
	private int lastTicked = 0;
	/// <summary>
	/// Fixed for each class: this tree reports SLBehaviourLibrary through ActiveContext, while
	/// BTBehaviourLibraryC0T1 reports MLBehaviourLibrary.
	/// </summary>
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.SLBehaviourLibrary;
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.None;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.None;
	private bool m_Init = false;
	/// <summary>
	/// Each action has eight delegate fields, one for each of TickForward, TickForwardShort,
	/// TickForwardProperty, ResetForward, ResetForwardShort and ResetForwardProperty, with the
	/// first two types used twice. The tick-typed defaults return BehaveResult.Success and the
	/// reset-typed defaults do nothing, so calling one that was never replaced just succeeds or
	/// returns.
	/// </summary>
	private TickForward AIFStartAnimation = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSStartAnimation = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFStartAnimation = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSStartAnimation = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPStartAnimation = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFStartAnimation = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSStartAnimation = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPStartAnimation = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	private TickForward AIFWalkRandomDir = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSWalkRandomDir = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFWalkRandomDir = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSWalkRandomDir = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPWalkRandomDir = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFWalkRandomDir = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSWalkRandomDir = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPWalkRandomDir = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	private TickForward AIFWait = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSWait = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFWait = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSWait = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPWait = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFWait = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSWait = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPWait = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	private TickForward AIFStop = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSStop = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFStop = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSStop = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPStop = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFStop = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSStop = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPStop = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	/// <summary>
	/// The Duration decorator's fields follow the same pattern. Unlike the action fields,
	/// DIFDuration, DIFSDuration, DTFDuration and DTFSDuration can be replaced through
	/// SetInitForward and SetTickForward with id 18.
	/// </summary>
	private TickForward DIFDuration = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort DIFSDuration = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward DTFDuration = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort DTFSDuration = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty DTFPDuration = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward DRFDuration = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort DRFSDuration = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty DRFPDuration = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	/// <summary>
	/// There is one flag set per node, numbered as in the constructor's Init/Tick/Reset arguments.
	/// Node 0 is the root sequence, 1 the inner sequence, 2 a selector and 3 a sequence; 4 and 7
	/// are selectors, and 5, 6, 8 and 9 are the AgentShort leaves. Nodes 0 and 1 start with both
	/// flags true, and every other flag starts false.
	/// </summary>
	private bool init0 = true;
	private bool rst0 = true;
	private bool init1 = true;
	private bool rst1 = true;
	private bool init2 = false;
	private bool rst2 = false;
	private bool init3 = false;
	private bool rst3 = false;
	/// <summary>
	/// The idx fields start at -1, and the Reset methods return them to -1; this tree has them for
	/// nodes 4, 7 and 8.
	/// </summary>
	private int idx4 = -1;
	private bool rst4 = false;
	private bool init5 = false;
	private bool rst5 = false;
	private bool init6 = false;
	private bool rst6 = false;
	private int idx7 = -1;
	private bool rst7 = false;
	private bool init8 = false;
	private int idx8 = -1;
	private bool rst8 = false;
	private bool init9 = false;
	private bool rst9 = false;
	/// <summary>
	/// Builds the tree with reflectAgent forwarded to the base and to every node. The nesting is
	/// root sequence 0, then sequence 1, then selector 2, then sequence 3, whose two children are
	/// selector 4 (leaves 5 and 6) and selector 7 (leaves 8 and 9). The other two constructors
	/// build the same shape, so a change to the tree must be repeated in all three, keeping each
	/// node's number and AgentShort arguments identical.
	/// </summary>
	internal BTBehaviourLibraryC0T0(IAgent agent, bool reflectAgent) : base(agent, reflectAgent) {
		this.Root = new BehaveSequence(this, agent, reflectAgent, this.Init0, this.Tick0, this.Reset0,
			new BehaveSequence(this, agent, reflectAgent, this.Init1, this.Tick1, this.Reset1,
				new BehaveSelector(this, agent, reflectAgent, this.Init2, this.Tick2, this.Reset2,
					new BehaveSequence(this, agent, reflectAgent, this.Init3, this.Tick3, this.Reset3,
						new BehaveSelector(this, agent, reflectAgent, this.Init4, this.Tick4, this.Reset4,
							new AgentShort(this, agent, reflectAgent, this.Init5, this.Tick5, this.Reset5, 3, 636, null, 0f),
							new AgentShort(this, agent, reflectAgent, this.Init6, this.Tick6, this.Reset6, 3, 286, null, 0f)),
						new BehaveSelector(this, agent, reflectAgent, this.Init7, this.Tick7, this.Reset7,
							new AgentShort(this, agent, reflectAgent, this.Init8, this.Tick8, this.Reset8, 3, 289, null, 0f),
							new AgentShort(this, agent, reflectAgent, this.Init9, this.Tick9, this.Reset9, 3, 326, null, 0f))))));
	}
	/// <summary>
	/// Same tree without reflectAgent; because no base call is written, the Tree base is built with
	/// its parameterless constructor.
	/// </summary>
	internal BTBehaviourLibraryC0T0(IAgent agent) {
		this.Root = new BehaveSequence(this, agent, this.Init0, this.Tick0, this.Reset0,
			new BehaveSequence(this, agent, this.Init1, this.Tick1, this.Reset1,
				new BehaveSelector(this, agent, this.Init2, this.Tick2, this.Reset2,
					new BehaveSequence(this, agent, this.Init3, this.Tick3, this.Reset3,
						new BehaveSelector(this, agent, this.Init4, this.Tick4, this.Reset4,
							new AgentShort(this, agent, this.Init5, this.Tick5, this.Reset5, 3, 636, null, 0f),
							new AgentShort(this, agent, this.Init6, this.Tick6, this.Reset6, 3, 286, null, 0f)),
						new BehaveSelector(this, agent, this.Init7, this.Tick7, this.Reset7,
							new AgentShort(this, agent, this.Init8, this.Tick8, this.Reset8, 3, 289, null, 0f),
							new AgentShort(this, agent, this.Init9, this.Tick9, this.Reset9, 3, 326, null, 0f))))));
	}
	/// <summary>
	/// Same tree again, with a null agent handed to every node.
	/// </summary>
	internal BTBehaviourLibraryC0T0() {
		this.Root = new BehaveSequence(this, null, this.Init0, this.Tick0, this.Reset0,
			new BehaveSequence(this, null, this.Init1, this.Tick1, this.Reset1,
				new BehaveSelector(this, null, this.Init2, this.Tick2, this.Reset2,
					new BehaveSequence(this, null, this.Init3, this.Tick3, this.Reset3,
						new BehaveSelector(this, null, this.Init4, this.Tick4, this.Reset4,
							new AgentShort(this, null, this.Init5, this.Tick5, this.Reset5, 3, 636, null, 0f),
							new AgentShort(this, null, this.Init6, this.Tick6, this.Reset6, 3, 286, null, 0f)),
						new BehaveSelector(this, null, this.Init7, this.Tick7, this.Reset7,
							new AgentShort(this, null, this.Init8, this.Tick8, this.Reset8, 3, 289, null, 0f),
							new AgentShort(this, null, this.Init9, this.Tick9, this.Reset9, 3, 326, null, 0f))))));
	}
	public override int ActiveContext {
		get { return (int)this.activeContext; }
	}
	/// <summary>
	/// Returns a constant 0.0f; nothing here varies it by agent or by tick.
	/// </summary>
	public override float Frequency {
		get { return 0.0f; }
	}
	/// <summary>
	/// Write-only, with no getter. The int is cast straight to ActionType, so an out-of-range value
	/// is stored as an undefined enum value rather than rejected; LastTickedDecorator below behaves
	/// the same way.
	/// </summary>
	public override int LastTickedAction {
		set { this.lastTickedAction = (BLBehaviourLibrary.ActionType)value; }
	}
	public override int LastTickedDecorator {
		set { this.lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value; }
	}
	/// <summary>
	/// C0T0 and C0T1 report the same name, so the name alone cannot tell them apart;
	/// ActiveContext differs between them.
	/// </summary>
	public override string Name {
		get { return "BehaviourLibrary"; }
	}
	/// <summary>
	/// Reports m_Init, which starts false.
	/// </summary>
	public override bool TickInit {
		get { return this.m_Init; }
	}
	/// <summary>
	/// Resets the whole tree by running the root's Reset0; see Reset0 for which fields that
	/// reaches.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) {
		this.Reset0(agent, sender, data);
	}
	/// <summary>
	/// Each action owns a pair of ids: the lower one calls the plain reset delegate and the next
	/// one the short delegate. For example, id 7 calls ARFSWait with the caller's stringParameter
	/// and floatParameter. Id 6 calls ARFWait, which ignores both and, once ReflectForwards has
	/// bound it, hands ResetWaitAction an empty string and 0.0f. Ids without a case, such as 2 or
	/// 5, do nothing.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) {
		switch(id) {
			case 0: this.ARFStartAnimation(agent, sender, data); break;
			case 1: this.ARFSStartAnimation(agent, sender, stringParameter, floatParameter, data); break;
			case 3: this.ARFWalkRandomDir(agent, sender, data); break;
			case 4: this.ARFSWalkRandomDir(agent, sender, stringParameter, floatParameter, data); break;
			case 6: this.ARFWait(agent, sender, data); break;
			case 7: this.ARFSWait(agent, sender, stringParameter, floatParameter, data); break;
			case 9: this.ARFStop(agent, sender, data); break;
			case 10: this.ARFSStop(agent, sender, stringParameter, floatParameter, data); break;
			case 18: this.DRFDuration(agent, sender, data); break;
			case 19: this.DRFSDuration(agent, sender, stringParameter, floatParameter, data); break;
		}
	}
	/// <summary>
	/// The id selects which node flag to raise: ids -2, -7, -11 and -14 set init0 to init3, and ids
	/// 5, 6, 8 and 9 set the leaf flags. The delegate argument is stored only for id 18, where it
	/// replaces DIFDuration. Any other id is ignored.
	/// </summary>
	public override void SetInitForward(int id, TickForward init) {
		switch(id) {
			case -2: { this.init0 = true; break;}
			case -7: { this.init1 = true; break;}
			case -11: { this.init2 = true; break;}
			case -14: { this.init3 = true; break;}
			case 5: { this.init5 = true; break;}
			case 6: { this.init6 = true; break;}
			case 8: { this.init8 = true; break;}
			case 9: { this.init9 = true; break;}
			case 18: this.DIFDuration = init;  break;
		}
	}
	/// <summary>
	/// Only id 18 is recognised, and it replaces DTFDuration, the plain tick delegate of the
	/// Duration decorator.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick) {
		switch(id) {
			case 18: this.DTFDuration = tick; break;
		}
	}
	/// <summary>
	/// Raises rst0 to rst3 for ids -3, -5, -9 and -12. The reset delegate passed in is not stored,
	/// and other ids change nothing.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset) {
		switch(id) {
			case -3: { this.rst0 = true; break;}
			case -5: { this.rst1 = true; break;}
			case -9: { this.rst2 = true; break;}
			case -12: { this.rst3 = true; break;}
		}
	}
	/// <summary>
	/// Mirrors the TickForward overload above id for id, except that id 18 replaces DIFSDuration,
	/// the short form.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init) {
		switch(id) {
			case -2: { this.init0 = true; break;}
			case -7: { this.init1 = true; break;}
			case -11: { this.init2 = true; break;}
			case -14: { this.init3 = true; break;}
			case 5: { this.init5 = true; break;}
			case 6: { this.init6 = true; break;}
			case 8: { this.init8 = true; break;}
			case 9: { this.init9 = true; break;}
			case 18: this.DIFSDuration = init;  break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick) {
		switch(id) {
			case 18: this.DTFSDuration = tick; break;
		}
	}
	/// <summary>
	/// Uses the same id-to-flag mapping as the ResetForward overload, and likewise does not store
	/// the delegate.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset) {
		switch(id) {
			case -3: { this.rst0 = true; break;}
			case -5: { this.rst1 = true; break;}
			case -9: { this.rst2 = true; break;}
			case -12: { this.rst3 = true; break;}
		}
	}
	/// <summary>
	/// Both property-form setters have empty bodies, so the ATFP and ARFP fields are left untouched
	/// by these calls.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick) {
	}
	public override void SetResetForward(int id, ResetForwardProperty reset) {
	}
	/// <summary>
	/// Binds the plain and short reset delegates of each action to a public or non-public instance
	/// method of the target, found by exact name such as ResetWaitAction. If the target's type
	/// lacks a name, that pair is left unchanged. If the type declares two methods under one of
	/// these names, GetMethod throws AmbiguousMatchException.
	/// </summary>
	public override void ReflectForwards(object target) {
		MethodInfo methodInfo;
		methodInfo = target.GetType().GetMethod("ResetStartAnimationAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		// hook is declared inside the block so each pair of closures captures its own MethodInfo.
		// Capturing methodInfo itself would make every closure use that variable's final value,
		// because it is reassigned for each later lookup.
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			// The plain form fills the string and float slots with an empty string and 0.0f. The
			// array order sender, string, float, agent, data must match the target method's
			// parameters. A mismatch surfaces as an exception from Invoke only when the reset
			// runs, and exceptions thrown inside the hook arrive wrapped in
			// TargetInvocationException.
			this.ARFStartAnimation = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSStartAnimation = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
		methodInfo = target.GetType().GetMethod("ResetWalkRandomDirAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.ARFWalkRandomDir = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSWalkRandomDir = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
		methodInfo = target.GetType().GetMethod("ResetWaitAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.ARFWait = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSWait = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
		methodInfo = target.GetType().GetMethod("ResetStopAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.ARFStop = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSStop = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
		// The Duration decorator's two reset delegates are bound the same way, to
		// ResetDurationDecorator.
		methodInfo = target.GetType().GetMethod("ResetDurationDecorator", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.DRFDuration = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.DRFSDuration = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
	}
	/// <summary>
	/// Trace: Reset2 runs Reset3, which clears idx4 and rst4 and, through Reset4, rst5 and rst6.
	/// Reset2 then runs Reset7, which clears idx8 and rst8, and lowers rst3, rst7, rst6 and rst5.
	/// Reset0 then repeats Reset3 and Reset7 and lowers rst9 and rst1. Every step only assigns
	/// constants, so the repeats leave the same state. No leaf reset runs from here, and the init
	/// flags, rst0, rst2 and idx7 keep their values.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data) {
		this.idx4 = -1;
		this.rst4 = false;
		this.Reset2(agent, sender, data);
		this.Reset3(agent, sender, data);
		this.idx8 = -1;
		this.rst8 = false;
		this.Reset7(agent, sender, data);
		this.rst5 = false;
		this.rst6 = false;
		this.rst9 = false;
		this.rst1 = false;
	}
	/// <summary>
	/// Clears selector 7's index and flag, then runs the same chain as Reset2; the extra Reset3
	/// call repeats work Reset2 has already done.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data) {
		this.idx7 = -1;
		this.rst7 = false;
		this.Reset2(agent, sender, data);
		this.Reset3(agent, sender, data);
	}
	/// <summary>
	/// Resets both children of sequence 3: Reset3 clears selector 4's state, and Reset7 clears idx8
	/// and rst8. Afterwards the rst flags of nodes 3, 5, 6 and 7 are lowered.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data) {
		this.Reset3(agent, sender, data);
		this.Reset7(agent, sender, data);

		this.rst3 = false;
		this.rst7 = false;
		this.rst6 = false;
		this.rst5 = false;
	}
	/// <summary>
	/// Clears selector 4 through idx4, rst4 and Reset4, then lowers rst5 and rst6 a second time
	/// after Reset4 has already done so.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data) {
		this.idx4 = -1;
		this.rst4 = false;
		this.Reset4(agent, sender, data);

		this.rst5 = false;
		this.rst6 = false;
	}
	/// <summary>
	/// Only lowers its leaves' rst flags; it does not call Reset5 or Reset6, so no agent reset
	/// delegate runs from here.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data) {
		this.rst5 = false;
		this.rst6 = false;
	}
	/// <summary>
	/// Leaf resets go through the property-form delegate, keyed by a new IAgent.Property built from
	/// the action name on every call. Neither ReflectForwards nor the property setters above assign
	/// ARFPStartAnimation, so ResetStartAnimationAction is not reached by this path.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data) {
		this.ARFPStartAnimation(agent, sender, new IAgent.Property("StartAnimation"), data);
	}
	/// <summary>
	/// Same pattern for leaf 6, keyed "WalkRandomDir".
	/// </summary>
	private void Reset6(IAgent agent, Tree sender, object data) {
		this.ARFPWalkRandomDir(agent, sender, new IAgent.Property("WalkRandomDir"), data);
	}
	/// <summary>
	/// Clears leaf 8's idx8 and rst8; selector 7's own index idx7 is cleared in Reset1.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data) {
		this.idx8 = -1;
		this.rst8 = false;
	}
	/// <summary>
	/// Leaf 8 resets with the key "Wait" and leaf 9 below with "Stop", following the leaf order in
	/// the constructor.
	/// </summary>
	private void Reset8(IAgent agent, Tree sender, object data) {
		this.ARFPWait(agent, sender, new IAgent.Property("Wait"), data);
	}
	private void Reset9(IAgent agent, Tree sender, object data) {
		this.ARFPStop(agent, sender, new IAgent.Property("Stop"), data);
	}
}
public partial class BTBehaviourLibraryC0T1 : Tree {
	private int activeComponent = 0;
	private int activeID = -1;
	private float lastTickTime = 0.0f;
	private int lastTicked = 0;
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.MLBehaviourLibrary;
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.None;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.None;
	private bool m_Init = false;
	/// <summary>
	/// Delegate defaults follow the same pattern as in BTBehaviourLibraryC0T0, for StartAnimation,
	/// Wait, Stop, SeekTarget and Attack; this tree has no WalkRandomDir or Duration fields.
	/// </summary>
	private TickForward AIFStartAnimation = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSStartAnimation = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFStartAnimation = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSStartAnimation = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPStartAnimation = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFStartAnimation = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSStartAnimation = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPStartAnimation = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	private TickForward AIFWait = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSWait = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFWait = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSWait = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPWait = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFWait = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSWait = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPWait = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	private TickForward AIFStop = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSStop = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFStop = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSStop = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPStop = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFStop = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSStop = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPStop = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	private TickForward AIFSeekTarget = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSSeekTarget = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFSeekTarget = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSSeekTarget = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPSeekTarget = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFSeekTarget = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSSeekTarget = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPSeekTarget = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	private TickForward AIFAttack = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort AIFSAttack = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForward ATFAttack = delegate(IAgent agent, Tree sender, object data) {return BehaveResult.Success;};
	private TickForwardShort ATFSAttack = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return BehaveResult.Success;};
	private TickForwardProperty ATFPAttack = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return BehaveResult.Success;};
	private ResetForward ARFAttack = delegate(IAgent agent, Tree sender, object data) {return;};
	private ResetForwardShort ARFSAttack = delegate(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data) {return;};
	private ResetForwardProperty ARFPAttack = delegate(IAgent agent, Tree sender, IAgent.Property key, object data) {return;};
	/// <summary>
	/// Node numbering follows the constructor. 0 is the root sequence, 1 a selector, 2 a sequence,
	/// 3 a selector and 4 a sequence; 5 and 9 are selectors, and 6, 7, 8 and 10 are AgentShort
	/// leaves. Only node 0 starts with its flags true, node 1 has no init flag, and the idx fields,
	/// for nodes 1, 4, 5 and 10, start at -1.
	/// </summary>
	private bool init0 = true;
	private bool rst0 = true;
	private int idx1 = -1;
	private bool rst1 = false;
	private bool init2 = false;
	private bool rst2 = false;
	private bool init3 = false;
	private bool rst3 = false;
	private int idx4 = -1;
	private bool rst4 = false;
	private int idx5 = -1;
	private bool rst5 = false;
	private bool init6 = false;
	private bool rst6 = false;
	private bool init7 = false;
	private bool rst7 = false;
	private bool init8 = false;
	private bool rst8 = false;
	private bool init9 = false;
	private bool rst9 = false;
	private bool init10 = false;
	private int idx10 = -1;
	private bool rst10 = false;
	/// <summary>
	/// The nesting is root sequence 0, then selector 1, then sequence 2, then selector 3. Selector
	/// 3's children are sequence 4, which holds selector 5 with leaves 6 and 7 and then leaf 8, and
	/// selector 9 with the single leaf 10. The three constructors must build the same shape.
	/// </summary>
	internal BTBehaviourLibraryC0T1(IAgent agent, bool reflectAgent) : base(agent, reflectAgent) {
		this.Root = new BehaveSequence(this, agent, reflectAgent, this.Init0, this.Tick0, this.Reset0,
			new BehaveSelector(this, agent, reflectAgent, this.Init1, this.Tick1, this.Reset1,
				new BehaveSequence(this, agent, reflectAgent, this.Init2, this.Tick2, this.Reset2,
					new BehaveSelector(this, agent, reflectAgent, this.Init3, this.Tick3, this.Reset3,
						new BehaveSequence(this, agent, reflectAgent, this.Init4, this.Tick4, this.Reset4,
							new BehaveSelector(this, agent, reflectAgent, this.Init5, this.Tick5, this.Reset5,
								new AgentShort(this, agent, reflectAgent, this.Init6, this.Tick6, this.Reset6, 5, 636, null, 0f),
								new AgentShort(this, agent, reflectAgent, this.Init7, this.Tick7, this.Reset7, 5, 286, null, 0f)),
							new AgentShort(this, agent, reflectAgent, this.Init8, this.Tick8, this.Reset8, 5, 286, null, 0f)),
						new BehaveSelector(this, agent, reflectAgent, this.Init9, this.Tick9, this.Reset9,
							new AgentShort(this, agent, reflectAgent, this.Init10, this.Tick10, this.Reset10, 5, 289, null, 0f))))));
	}
	/// <summary>
	/// Repeats the nesting without reflectAgent; the constructor below repeats it with a null agent
	/// on every node.
	/// </summary>
	internal BTBehaviourLibraryC0T1(IAgent agent) {
		this.Root = new BehaveSequence(this, agent, this.Init0, this.Tick0, this.Reset0,
			new BehaveSelector(this, agent, this.Init1, this.Tick1, this.Reset1,
				new BehaveSequence(this, agent, this.Init2, this.Tick2, this.Reset2,
					new BehaveSelector(this, agent, this.Init3, this.Tick3, this.Reset3,
						new BehaveSequence(this, agent, this.Init4, this.Tick4, this.Reset4,
							new BehaveSelector(this, agent, this.Init5, this.Tick5, this.Reset5,
								new AgentShort(this, agent, this.Init6, this.Tick6, this.Reset6, 5, 636, null, 0f),
								new AgentShort(this, agent, this.Init7, this.Tick7, this.Reset7, 5, 286, null, 0f)),
							new AgentShort(this, agent, this.Init8, this.Tick8, this.Reset8, 5, 286, null, 0f)),
						new BehaveSelector(this, agent, this.Init9, this.Tick9, this.Reset9,
							new AgentShort(this, agent, this.Init10, this.Tick10, this.Reset10, 5, 289, null, 0f))))));
	}
	internal BTBehaviourLibraryC0T1() {
		this.Root = new BehaveSequence(this, null, this.Init0, this.Tick0, this.Reset0,
			new BehaveSelector(this, null, this.Init1, this.Tick1, this.Reset1,
				new BehaveSequence(this, null, this.Init2, this.Tick2, this.Reset2,
					new BehaveSelector(this, null, this.Init3, this.Tick3, this.Reset3,
						new BehaveSequence(this, null, this.Init4, this.Tick4, this.Reset4,
							new BehaveSelector(this, null, this.Init5, this.Tick5, this.Reset5,
								new AgentShort(this, null, this.Init6, this.Tick6, this.Reset6, 5, 636, null, 0f),
								new AgentShort(this, null, this.Init7, this.Tick7, this.Reset7, 5, 286, null, 0f)),
							new AgentShort(this, null, this.Init8, this.Tick8, this.Reset8, 5, 286, null, 0f)),
						new BehaveSelector(this, null, this.Init9, this.Tick9, this.Reset9,
							new AgentShort(this, null, this.Init10, this.Tick10, this.Reset10, 5, 289, null, 0f))))));
	}
	public override int ActiveContext {
		get { return (int)this.activeContext; }
	}
	public override float Frequency {
		get { return 0.0f; }
	}
	public override int LastTickedAction {
		set { this.lastTickedAction = (BLBehaviourLibrary.ActionType)value; }
	}
	public override int LastTickedDecorator {
		set { this.lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value; }
	}
	public override string Name {
		get { return "BehaviourLibrary"; }
	}
	public override bool TickInit {
		get { return this.m_Init; }
	}
	public override void Reset(IAgent agent, Tree sender, object data) {
		this.Reset0(agent, sender, data);
	}
	/// <summary>
	/// Ids differ from BTBehaviourLibraryC0T0 even for shared actions: Stop is 12/13 here but 9/10
	/// there, so an id only has meaning for the tree that issued it. For example, id 17 calls
	/// ARFSSeekTarget with the caller's string and float, while id 16 calls ARFSeekTarget. Ids
	/// without a case, such as 2, do nothing.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) {
		switch(id) {
			case 0: this.ARFStartAnimation(agent, sender, data); break;
			case 1: this.ARFSStartAnimation(agent, sender, stringParameter, floatParameter, data); break;
			case 6: this.ARFWait(agent, sender, data); break;
			case 7: this.ARFSWait(agent, sender, stringParameter, floatParameter, data); break;
			case 12: this.ARFStop(agent, sender, data); break;
			case 13: this.ARFSStop(agent, sender, stringParameter, floatParameter, data); break;
			case 16: this.ARFSeekTarget(agent, sender, data); break;
			case 17: this.ARFSSeekTarget(agent, sender, stringParameter, floatParameter, data); break;
			case 22: this.ARFAttack(agent, sender, data); break;
			case 23: this.ARFSAttack(agent, sender, stringParameter, floatParameter, data); break;
		}
	}
	/// <summary>
	/// Raises init0, init2 and init3 for ids -2, -12 and -17, and the flags of nodes 6 to 10 for
	/// ids 6 to 10. The delegate argument is not stored for any id.
	/// </summary>
	public override void SetInitForward(int id, TickForward init) {
		switch(id) {
			case -2: { this.init0 = true; break;}
			case -12: { this.init2 = true; break;}
			case -17: { this.init3 = true; break;}
			case 6: { this.init6 = true; break;}
			case 7: { this.init7 = true; break;}
			case 8: { this.init8 = true; break;}
			case 9: { this.init9 = true; break;}
			case 10: { this.init10 = true; break;}
		}
	}
	/// <summary>
	/// Empty body, like the TickForwardShort overload below, so no tick delegate of this tree can
	/// be replaced through these calls.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick) {
	}
	/// <summary>
	/// Raises rst0 to rst5 for ids -3, -9, -13, -18, -22 and -27; other ids, and the delegate
	/// itself, are ignored.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset) {
		switch(id) {
			case -3: { this.rst0 = true; break;}
			case -9: { this.rst1 = true; break;}
			case -13: { this.rst2 = true; break;}
			case -18: { this.rst3 = true; break;}
			case -22: { this.rst4 = true; break;}
			case -27: { this.rst5 = true; break;}
		}
	}
	/// <summary>
	/// Uses the same id-to-flag mapping as the TickForward overload above.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init) {
		switch(id) {
			case -2: { this.init0 = true; break;}
			case -12: { this.init2 = true; break;}
			case -17: { this.init3 = true; break;}
			case 6: { this.init6 = true; break;}
			case 7: { this.init7 = true; break;}
			case 8: { this.init8 = true; break;}
			case 9: { this.init9 = true; break;}
			case 10: { this.init10 = true; break;}
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick) {
	}
	public override void SetResetForward(int id, ResetForwardShort reset) {
		switch(id) {
			case -3: { this.rst0 = true; break;}
			case -9: { this.rst1 = true; break;}
			case -13: { this.rst2 = true; break;}
			case -18: { this.rst3 = true; break;}
			case -22: { this.rst4 = true; break;}
			case -27: { this.rst5 = true; break;}
		}
	}
	public override void SetTickForward(int id, TickForwardProperty tick) {
	}
	public override void SetResetForward(int id, ResetForwardProperty reset) {
	}
	/// <summary>
	/// Binds the reset delegates for StartAnimation, Wait, Stop, SeekTarget and Attack in the same
	/// way as BTBehaviourLibraryC0T0.ReflectForwards. The per-block hook variable and the argument
	/// order carry the same requirements.
	/// </summary>
	public override void ReflectForwards(object target) {
		MethodInfo methodInfo;
		methodInfo = target.GetType().GetMethod("ResetStartAnimationAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.ARFStartAnimation = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSStartAnimation = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
		methodInfo = target.GetType().GetMethod("ResetWaitAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.ARFWait = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSWait = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
		methodInfo = target.GetType().GetMethod("ResetStopAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.ARFStop = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSStop = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
		methodInfo = target.GetType().GetMethod("ResetSeekTargetAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.ARFSeekTarget = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSSeekTarget = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
		methodInfo = target.GetType().GetMethod("ResetAttackAction", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
		if (methodInfo != null) { MethodInfo hook = methodInfo;
			this.ARFAttack = delegate (IAgent a, Tree t, object d) {hook.Invoke(target, new object[] {t, "", 0.0f, a, d}); };
			this.ARFSAttack = delegate (IAgent a, Tree t, string s, float f, object d) {hook.Invoke(target, new object[] {t, s, f, a, d}); };
		}
	}
	/// <summary>
	/// Trace: Reset2 clears idx5 and rst5, and Reset3 clears idx4 and rst4. Reset8 calls
	/// ARFPStartAnimation with the key "StartAnimation". Reset9 clears idx10 and rst10 before
	/// Reset10 calls ARFPWait with the key "Wait". Unlike in BTBehaviourLibraryC0T0, a full reset
	/// here reaches two leaf resets, while Reset5 and its leaves 6 and 7 are not reached.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data) {
		this.idx1 = -1;
		this.rst1 = false;
		this.Reset2(agent, sender, data);
	}
	/// <summary>
	/// Selector 1 resets by resetting its only child, sequence 2; idx1 and rst1 are cleared only by
	/// Reset0.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data) {
		this.Reset2(agent, sender, data);
	}
	/// <summary>
	/// Sequence 2's reset clears the index of selector 5, two levels below it, while Reset3 clears
	/// sequence 4's index, so field numbers and the node whose Reset clears them do not line up one
	/// to one.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data) {
		this.idx5 = -1;
		this.rst5 = false;
		this.Reset3(agent, sender, data);
		this.Reset8(agent, sender, data);

		this.Reset9(agent, sender, data);
	}
	private void Reset3(IAgent agent, Tree sender, object data) {
		this.idx4 = -1;
		this.rst4 = false;
	}
	/// <summary>
	/// Empty body, so resetting sequence 4 on its own leaves selector 5 and leaf 8 as they were.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data) {
	}
	/// <summary>
	/// Runs both leaf resets, each of which calls ARFPStartAnimation, and lowers their rst flags
	/// afterwards.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data) {
		this.Reset6(agent, sender, data);
		this.Reset7(agent, sender, data);

		this.rst6 = false;
		this.rst7 = false;
	}
	private void Reset6(IAgent agent, Tree sender, object data) {
		this.ARFPStartAnimation(agent, sender, new IAgent.Property("StartAnimation"), data);
	}
	/// <summary>
	/// Leaves 6, 7 and 8 all reset through the StartAnimation property delegate, which stays a
	/// no-op because nothing in the class rebinds it.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data) {
		this.ARFPStartAnimation(agent, sender, new IAgent.Property("StartAnimation"), data);
	}
	private void Reset8(IAgent agent, Tree sender, object data) {
		this.ARFPStartAnimation(agent, sender, new IAgent.Property("StartAnimation"), data);
	}
	/// <summary>
	/// Clears leaf 10's index and flag before its reset calls ARFPWait keyed "Wait".
	/// </summary>
	private void Reset9(IAgent agent, Tree sender, object data) {
		this.idx10 = -1;
		this.rst10 = false;
		this.Reset10(agent, sender, data);
	}
	private void Reset10(IAgent agent, Tree sender, object data) {
		this.ARFPWait(agent, sender, new IAgent.Property("Wait"), data);
	}
}
