/*
 * Builds one fixed behaviour tree for an agent, and holds the callbacks that the agent's actions
 * and decorators plug into. The constructor creates node objects at fixed slots of a pre-sized
 * list and gives each node a reset handler from this class. It then links the nodes and hands the
 * whole list to LoadIndices. Callbacks arrive by id through the SetInitForward, SetTickForward and
 * SetResetForward overloads, or by method name through ReflectForwards, and land in per-action
 * delegate fields. The private ResetN handlers clear index and flag fields, and some pass stored
 * reset delegates to AssignActionInformation and AssignDecoratorInformation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Behave.Runtime;

/// <summary>
/// Subclass of Tree that reads or sets the base fields _agent, _behaviour, _name and _frequency.
/// </summary>
public class BTBehaviourLibraryPetsC1T2 : Tree
{
	private int activeComponent;
	private int activeID;
	private float lastTickTime;
	private int lastTicked;
	private BLBehaviourLibraryPets.ContextType activeContext;
	private BLBehaviourLibraryPets.ActionType lastTickedAction;
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator;
	private bool m_Init;
	/// <summary>
	/// Each action name has eight delegate slots, one per delegate type and overload.
	/// SetTickForward writes the ATF, ATFS and ATFP fields. SetResetForward writes the ARF, ARFS
	/// and ARFP fields. The TickForwardShort overload of SetInitForward writes the AIFS fields.
	/// </summary>
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFWait;
	private TickForwardShort AIFSWait;
	private TickForward ATFWait;
	private TickForwardShort ATFSWait;
	private TickForwardProperty ATFPWait;
	private ResetForward ARFWait;
	private ResetForwardShort ARFSWait;
	private ResetForwardProperty ARFPWait;
	private TickForward AIFWalkRandomDir;
	private TickForwardShort AIFSWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private TickForwardShort ATFSWalkRandomDir;
	private TickForwardProperty ATFPWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	private ResetForwardShort ARFSWalkRandomDir;
	private ResetForwardProperty ARFPWalkRandomDir;
	private TickForward AIFstop;
	private TickForwardShort AIFSstop;
	private TickForward ATFstop;
	private TickForwardShort ATFSstop;
	private TickForwardProperty ATFPstop;
	private ResetForward ARFstop;
	private ResetForwardShort ARFSstop;
	private ResetForwardProperty ARFPstop;
	/// <summary>
	/// Duration is the only decorator here. It has no case in the TickForward overload of
	/// SetTickForward, so a Duration tick of that delegate type is dropped.
	/// </summary>
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;
	/// <summary>
	/// Written by the ResetN handlers. Reset0 sets idx0 to 0 and raises rst0, Reset7 does the same
	/// for idx5, Reset12 for idx12, and Reset17 for idx17.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;
	private bool init3;
	private bool rst3;
	private bool init4;
	private bool rst4;
	private int idx5;
	private bool rst5;
	private bool init6;
	private bool rst6;
	private bool init7;
	private bool rst7;
	private bool init8;
	private bool rst8;
	private bool init9;
	private bool rst9;
	private bool init10;
	private bool rst10;
	private int idx11;
	private bool rst11;
	private int idx12;
	private bool rst12;
	private bool init13;
	private bool rst13;
	private bool init14;
	private bool rst14;
	private bool init15;
	private bool rst15;
	private bool init16;
	private bool rst16;
	private bool init17;
	private int idx17;
	private bool rst17;

	/// <summary>
	/// reflectAgent is passed to the IfRandom node's constructor, to SetConverter on nodes 16 and
	/// 17, and to LoadIndices.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T2(IAgent agent, bool reflectAgent)
	{
		// The list starts with 18 null slots so nodes can be stored at fixed indices. Slots 5, 6,
		// 9 and 10 are never filled and stay null.
		var nodes = new List<Node>(new Node[18]);
		Node node;
		_agent = agent;
		// C1T2 through C1T6 all record this same behaviour type.
		_behaviour = (int)BLBehaviourLibraryPets.BehaviourType.PetAgressive;		
		// Every node is created before any Init call, because Init takes references to other nodes
		// that must already sit in the list.
		node = nodes[0] = new RootNode(-1, 17);
		// Nodes 3, 7, 11, 12 and 13 receive their handler through SetResetP; the rest use
		// SetReset.
		node.SetReset(Reset0);
		node = nodes[1] = new GateNode(0, 7, 2, 3);
		node.SetReset(Reset1);
		node = nodes[2] = new GateNode(1, 4, 3, 0);
		node.SetReset(Reset2);
		node = nodes[3] = new GateNode(2, 0, 4, 0);
		node.SetResetP(Reset3);
		node = nodes[4] = new MemSeqNode(3, 3, 7, 3);
		node.SetReset(Reset4);
		node = nodes[7] = new LoopLimitNode(1, 5, 8, 3);
		node.SetResetP(Reset7);
		node = nodes[8] = new MemSeqNode(1, 3, 11, 3);
		node.SetReset(Reset8);
		node = nodes[11] = new GateNode(7, 9, 12, 1);
		node.SetResetP(Reset11);
		node = nodes[12] = new GateNode(7, 10, 13, 1);
		node.SetResetP(Reset12);
		node = nodes[13] = new GateNode(7, 11, 14, 0);
		node.SetResetP(Reset13);
		node = nodes[14] = new DurationNode(13, 14, 15, 2);
		node.SetReset(Reset14);
		node = nodes[15] = new GateNode(14, 12, 16, 2);
		node.SetReset(Reset15);
		node = nodes[16] = new GateNode(15, 13, 17, 0);
		node.SetReset(Reset16);
		node = nodes[17] = new IfRandomNode(16, 14, 0, reflectAgent);
		node.SetReset(Reset17);
		// In the linking pass, node 0 alone gets null as its first link. Nodes 4 and 8 get a count
		// of 3 instead of a next node, and their children are then placed in TickNodes.
		nodes[0].Init(null, nodes[1]);
		nodes[1].Init(nodes[0], nodes[2]);
		nodes[2].Init(nodes[1], nodes[3]);
		nodes[3].Init(nodes[2], nodes[4]);
		(node = nodes[4]).Init(nodes[3], 3);
		(node.TickNodes[0] = nodes[7]).Init(nodes[4], 0);
		(node.TickNodes[1] = nodes[8]).Init(nodes[4], 1);
		// Node 4's children, placed just above, are node 7 in TickNodes[0] and node 8 in
		// TickNodes[1]. All three Indices start at 0.
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		(node = nodes[7]).Init(nodes[4], nodes[8]);
		(node = nodes[8]).Init(nodes[7], 3);
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		(node.TickNodes[0] = nodes[11]).Init(nodes[8], 0);
		(node.TickNodes[1] = nodes[12]).Init(nodes[8], 1);
		(node.TickNodes[2] = nodes[13]).Init(nodes[8], 2);
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		(node = nodes[11]).Init(nodes[8], nodes[14]);
		(node = nodes[12]).Init(nodes[8], nodes[15]);
		(node = nodes[13]).Init(nodes[8], nodes[16]);
		(node = nodes[14]).Init(nodes[13], nodes[15]);
		(node = nodes[15]).Init(nodes[12], nodes[16]);
		(node = nodes[16]).Init(nodes[15], nodes[17]);
		// SetConverter is applied only to nodes 16 and 17, the last two in the chain.
		node.SetConverter(reflectAgent);
		(node = nodes[17]).Init(nodes[16], nodes.Count);
		node.SetConverter(reflectAgent);
		// Called after every link is made, with the full list including its null slots.
		LoadIndices(_agent, nodes, reflectAgent);
	}
	/// <summary>
	/// The one-argument form reflects the agent. The parameterless form passes null and false.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T2(IAgent agent) : this(agent, true) { }
	internal BTBehaviourLibraryPetsC1T2() : this(null, false) { }
	public override string Name { get { return _name; } }
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return _frequency; } }	
	public override bool TickInit { get { return m_Init; } }
	/// <summary>
	/// The int is cast to the enum with no range check, so a value matching no member is stored as
	/// it is.
	/// </summary>
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; } }
	
	/// <summary>
	/// Both reset entry points run only Reset0, which sets idx0 to 0 and rst0 to true. The other
	/// handlers are handed to nodes in the constructor.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) 
	{
		Reset0(agent, sender, data);
	}
	/// <summary>
	/// id, stringParameter and floatParameter are ignored, so the result matches Reset.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) 
	{
		Reset0(agent, sender, data);
	}

	public override void SetInitForward(int id, TickForward init)
	{
	}
	/// <summary>
	/// An id matching no case falls to default and is dropped without error. The cases compare
	/// against ActionType values cast to int, so callers must pass those numbers.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ATFStop = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Wait:
			ATFWait = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir:
			ATFWalkRandomDir = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.stop:
			ATFstop = tick;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Action and decorator ids share one switch, so the ActionType and DecoratorType values used
	/// here must be distinct integers or the switch would not compile.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ARFStop = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Wait:
			ARFWait = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir:
			ARFWalkRandomDir = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.stop:
			ARFstop = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFDuration = reset;
			break;
		default:
			break;
		}
	}
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			AIFSStop = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			AIFSStartAnimation = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Wait:
			AIFSWait = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir:
			AIFSWalkRandomDir = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.stop:
			AIFSstop = init;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DIFSDuration = init;
			break;
		default:
			break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ATFSStop = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFSStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Wait:
			ATFSWait = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir:
			ATFSWalkRandomDir = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.stop:
			ATFSstop = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DTFSDuration = tick;
			break;
		default:
			break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ARFSStop = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFSStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Wait:
			ARFSWait = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir:
			ARFSWalkRandomDir = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.stop:
			ARFSstop = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFSDuration = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// ReflectForwards writes these same ATFP and DTFPDuration slots, so whichever of the two runs
	/// later decides the delegate kept.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ATFPStop = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFPStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Wait:
			ATFPWait = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir:
			ATFPWalkRandomDir = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.stop:
			ATFPstop = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DTFPDuration = tick;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// The ARFP and DRFP slots set here are the ones Reset3, Reset11 and Reset13 pass on.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ARFPStop = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFPStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Wait:
			ARFPWait = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.WalkRandomDir:
			ARFPWalkRandomDir = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.stop:
			ARFPstop = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFPDuration = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Looks up public methods by exact, case-sensitive name on the target's runtime type, so
	/// "Stop" and "stop" are separate lookups. Each method found is bound to target as a
	/// TickForwardProperty delegate, and a missing name leaves the old delegate in place. A null
	/// target throws at GetType, an overloaded name makes GetMethod throw AmbiguousMatchException,
	/// and a signature that does not fit makes CreateDelegate throw ArgumentException; slots
	/// assigned before the failure keep their new values.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		System.Reflection.MethodInfo mi;
			mi = target.GetType().GetMethod("Stop");
			if (mi != null) ATFPStop = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("StartAnimation");
			if (mi != null) ATFPStartAnimation = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("Wait");
			if (mi != null) ATFPWait = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("WalkRandomDir");
			if (mi != null) ATFPWalkRandomDir = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("stop");
			if (mi != null) ATFPstop = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
		    // Duration is a decorator, yet it is bound with the same delegate type as the actions.
		    mi = target.GetType().GetMethod("Duration");
            if (mi != null) DTFPDuration = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
	}
	/// <summary>
	/// idx0 is set to a constant 0 here, unlike the Reset0 in C1T4, which reads an agent property.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		idx0 = 0; rst0 = true;
	}
	private void Reset1(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
	}
	/// <summary>
	/// Raises rst3, then passes each ARFP slot in a fixed order: Stop, StartAnimation, Wait,
	/// WalkRandomDir, stop, then the Duration decorator. A slot that was never set goes in as null.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		AssignActionInformation(agent, ARFPStop);
		AssignActionInformation(agent, ARFPStartAnimation);
		AssignActionInformation(agent, ARFPWait);
		AssignActionInformation(agent, ARFPWalkRandomDir);
		AssignActionInformation(agent, ARFPstop);
		AssignDecoratorInformation(agent, DRFPDuration);
	}
	private void Reset4(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset5(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
	}
	/// <summary>
	/// Node 7's handler resets idx5 and rst5, so field numbers do not follow node numbers.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		idx5 = 0; rst5 = true;
	}
	private void Reset8(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset9(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset10(IAgent agent, Tree sender, object data)
	{
	}
	/// <summary>
	/// Same sequence as Reset3, with rst11 as the flag.
	/// </summary>
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		rst11 = true;
		AssignActionInformation(agent, ARFPStop);
		AssignActionInformation(agent, ARFPStartAnimation);
		AssignActionInformation(agent, ARFPWait);
		AssignActionInformation(agent, ARFPWalkRandomDir);
		AssignActionInformation(agent, ARFPstop);
		AssignDecoratorInformation(agent, DRFPDuration);
	}
	/// <summary>
	/// Node 12 uses SetResetP like nodes 11 and 13, but its handler only clears idx12.
	/// </summary>
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		idx12 = 0; rst12 = true;
	}
	private void Reset13(IAgent agent, Tree sender, object data)
	{
		rst13 = true;
		AssignActionInformation(agent, ARFPStop);
		AssignActionInformation(agent, ARFPStartAnimation);
		AssignActionInformation(agent, ARFPWait);
		AssignActionInformation(agent, ARFPWalkRandomDir);
		AssignActionInformation(agent, ARFPstop);
		AssignDecoratorInformation(agent, DRFPDuration);
	}
	/// <summary>
	/// Reset14 to Reset16 pass the ResetForward slots (ARF and DRFDuration) rather than the ARFP
	/// ones, and pass nothing for Stop. Those slots are filled through the ResetForward overload of
	/// SetResetForward.
	/// </summary>
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		rst14 = true;
		AssignActionInformation(agent, ARFStartAnimation);
		AssignActionInformation(agent, ARFWait);
		AssignActionInformation(agent, ARFWalkRandomDir);
		AssignActionInformation(agent, ARFstop);
		AssignDecoratorInformation(agent, DRFDuration);
	}
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		rst15 = true;
		AssignActionInformation(agent, ARFStartAnimation);
		AssignActionInformation(agent, ARFWait);
		AssignActionInformation(agent, ARFWalkRandomDir);
		AssignActionInformation(agent, ARFstop);
		AssignDecoratorInformation(agent, DRFDuration);
	}
	private void Reset16(IAgent agent, Tree sender, object data)
	{
		rst16 = true;
		AssignActionInformation(agent, ARFStartAnimation);
		AssignActionInformation(agent, ARFWait);
		AssignActionInformation(agent, ARFWalkRandomDir);
		AssignActionInformation(agent, ARFstop);
		AssignDecoratorInformation(agent, DRFDuration);
	}
	/// <summary>
	/// Handler for the IfRandom node 17; it puts idx17 back to 0.
	/// </summary>
	private void Reset17(IAgent agent, Tree sender, object data)
	{
		idx17 = 0; rst17 = true;
	}
}
