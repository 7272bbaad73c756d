/*
 * Builds a small tree: a MemSeqNode root, a LoopLimitNode, and two further MemSeqNodes, then
 * registers the list with LoadIndices. Only the root gets a reset handler, Reset0. Reset and
 * ResetAgent also call Reset0, which stores the agent's ReCalculateLoopRange result in idx0.
 * Callbacks for the Stop, StartAnimation and EvadeTarget actions and the Duration decorator are
 * stored by id through the Set*Forward overloads, or bound by name in ReflectForwards.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

public class BTBehaviourLibraryPetsC1T5 : Tree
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
	/// Eight delegate slots each for three actions and the Duration decorator, filled by overload
	/// as in the other trees.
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
	private TickForward AIFEvadeTarget;
	private TickForwardShort AIFSEvadeTarget;
	private TickForward ATFEvadeTarget;
	private TickForwardShort ATFSEvadeTarget;
	private TickForwardProperty ATFPEvadeTarget;
	private ResetForward ARFEvadeTarget;
	private ResetForwardShort ARFSEvadeTarget;
	private ResetForwardProperty ARFPEvadeTarget;
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;
	/// <summary>
	/// idx0 holds the last ReCalculateLoopRange value. The init flags are raised by Reset1 to
	/// Reset4.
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

	/// <summary>
	/// The agent is stored and passed to LoadIndices, and reflectAgent is used only in that call.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T5(IAgent agent, bool reflectAgent)
	{
		// 15 null slots, of which only 0, 7, 11 and 14 are filled.
		var nodes = new List<Node>(new Node[15]);
		Node node;
		_agent = agent;
		_behaviour = (int)BLBehaviourLibraryPets.BehaviourType.PetAgressive;		
		node = nodes[0] = new MemSeqNode(-1, 3, 7, 3);
		node.SetReset(Reset0);
		// Nodes 7, 11 and 14 get no reset handler, so only the root's Reset0 runs on this tree's
		// nodes.
		node = nodes[7] = new LoopLimitNode(0, 8, 11, 1);
		node = nodes[11] = new MemSeqNode(7, 3, 14, 3);
		node = nodes[14] = new MemSeqNode(11, 3, -1, 3);
		// Node 0 gets no parent and a count of 3. Nodes 7, 11 and 14 are then linked one below the
		// other.
		nodes[0].Init(null, 3);
		(node = nodes[7]).Init(nodes[0], nodes[11]);
		(node = nodes[11]).Init(nodes[7], 3);
		(node.TickNodes[0] = nodes[14]).Init(nodes[11], 0);
		// Node 11 has one child, node 14, and its other two slots are null.
		node.TickNodes[1] = null;
		node.TickNodes[2] = null;
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		(node = nodes[14]).Init(nodes[11], 2);
		// Node 14 has no children: all three TickNodes are null.
		node.TickNodes[0] = null;
		node.TickNodes[1] = null;
		node.TickNodes[2] = null;
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		// Called after every link exists.
		LoadIndices(_agent, nodes, reflectAgent);
	}
	/// <summary>
	/// The one-argument form reflects the agent; the parameterless form passes null and false.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T5(IAgent agent) : this(agent, true) { }
	internal BTBehaviourLibraryPetsC1T5() : this(null, false) { }
	public override string Name { get { return _name; } }
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return _frequency; } }	
	public override bool TickInit { get { return m_Init; } }
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; } }
	
	/// <summary>
	/// Both reset entry points call Reset0, so every reset asks the agent for a fresh loop range.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) 
	{
		Reset0(agent, sender, data);
	}
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) 
	{
		Reset0(agent, sender, data);
	}

	public override void SetInitForward(int id, TickForward init)
	{
	}
	/// <summary>
	/// Decorator ids are not handled by this overload and fall to default.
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
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ATFEvadeTarget = tick;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Only the three action ids are kept here; Duration is dropped.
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
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ARFEvadeTarget = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// ActionType and DecoratorType cases share this switch, so their int values must differ for it
	/// to compile.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			AIFSStop = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			AIFSStartAnimation = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			AIFSEvadeTarget = init;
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
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ATFSEvadeTarget = tick;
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
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ARFSEvadeTarget = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFSDuration = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// ReflectForwards also writes these ATFP and DTFPDuration slots, so the later call wins.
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
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ATFPEvadeTarget = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DTFPDuration = tick;
			break;
		default:
			break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.Stop:
			ARFPStop = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFPStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ARFPEvadeTarget = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFPDuration = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Binds methods named Stop, StartAnimation, EvadeTarget and Duration on the target's runtime
	/// type as TickForwardProperty delegates. A missing name keeps the old slot. A null target, an
	/// overloaded name or a mismatched signature throws.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		System.Reflection.MethodInfo mi;
			mi = target.GetType().GetMethod("Stop");
			if (mi != null) ATFPStop = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("StartAnimation");
			if (mi != null) ATFPStartAnimation = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("EvadeTarget");
			if (mi != null) ATFPEvadeTarget = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
		    mi = target.GetType().GetMethod("Duration");
            if (mi != null) DTFPDuration = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
	}
	/// <summary>
	/// idx0 takes whatever int ReCalculateLoopRange returns, with no clamping here, and rst0 is
	/// raised after it.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		idx0 = agent.ReCalculateLoopRange();
		rst0 = true;
	}
	/// <summary>
	/// Reset1 to Reset4 each raise only their own init flag.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		init1 = true;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		init2 = true;
	}
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		init3 = true;
	}
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		init4 = true;
	}
}
