/*
 * Builds a tree whose MemSeqNode root leads to a RandomSequenceNode with two MemSeqNode children.
 * One child is constructed with the SeekPlayer action id and the other with the StartAnimation id.
 * Only those two actions are known here, and their callbacks are stored by id through the
 * Set*Forward overloads or bound by name in ReflectForwards. Reset0 is used by the root and by
 * both public reset methods, and it stores the agent's ReCalculateLoopRange result.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Subclass of Tree with the same public surface as the other C1 trees, but only two actions and no
/// decorators.
/// </summary>
public class BTBehaviourLibraryPetsC1T6 : Tree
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
	/// Eight delegate slots each for StartAnimation and SeekPlayer. This tree has no decorator
	/// slots.
	/// </summary>
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	private TickForward AIFSeekPlayer;
	private TickForwardShort AIFSSeekPlayer;
	private TickForward ATFSeekPlayer;
	private TickForwardShort ATFSSeekPlayer;
	private TickForwardProperty ATFPSeekPlayer;
	private ResetForward ARFSeekPlayer;
	private ResetForwardShort ARFSSeekPlayer;
	private ResetForwardProperty ARFPSeekPlayer;
	/// <summary>
	/// Reset0 writes the loop range into idx0, and Reset1 and Reset2 raise init1 and init2.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;

	/// <summary>
	/// The agent is stored and passed to LoadIndices, and reflectAgent is used only in that call.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T6(IAgent agent, bool reflectAgent)
	{
		// Eight null slots, of which only 0, 5, 6 and 7 are filled.
		var nodes = new List<Node>(new Node[8]);
		Node node;
		_agent = agent;
		_behaviour = (int)BLBehaviourLibraryPets.BehaviourType.PetAgressive;		
		node = nodes[0] = new MemSeqNode(-1, 2, 5, 2);
		node.SetReset(Reset0);
		// The random sequence has two slots: node 7 (StartAnimation) and node 6 (SeekPlayer).
		node = nodes[5] = new RandomSequenceNode(0, 3, 7, 2);
		// Nodes 6 and 7 differ only in the ActionType value passed as their second argument.
		node = nodes[6] = new MemSeqNode(5, (int)BLBehaviourLibraryPets.ActionType.SeekPlayer, -1, 3);
		node = nodes[7] = new MemSeqNode(5, (int)BLBehaviourLibraryPets.ActionType.StartAnimation, -1, 3);
		// Node 0 gets no parent and a count of 2.
		nodes[0].Init(null, 2);
		(node = nodes[5]).Init(nodes[0], 2);
		(node.TickNodes[0] = nodes[7]).Init(nodes[5], 0);
		(node.TickNodes[1] = nodes[6]).Init(nodes[5], 1);
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		(node = nodes[7]).Init(nodes[5], 2);
		node.TickNodes[0] = null;
		node.TickNodes[1] = null;
		node.TickNodes[2] = null;
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		// Called after every link exists.
		LoadIndices(_agent, nodes, reflectAgent);
	}
	internal BTBehaviourLibraryPetsC1T6(IAgent agent) : this(agent, true) { }
	internal BTBehaviourLibraryPetsC1T6() : this(null, false) { }
	public override string Name { get { return _name; } }
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return _frequency; } }	
	public override bool TickInit { get { return m_Init; } }
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; } }
	
	/// <summary>
	/// Both reset entry points run only Reset0.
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
	/// Ids other than StartAnimation and SeekPlayer are dropped. This class handles no decorator
	/// ids.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer:
			ATFSeekPlayer = tick;
			break;
		default:
			break;
		}
	}
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer:
			ARFSeekPlayer = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// A repeat call with the same id replaces the stored delegate, and null clears it.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			AIFSStartAnimation = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer:
			AIFSSeekPlayer = init;
			break;
		default:
			break;
		}
	}
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFSStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer:
			ATFSSeekPlayer = tick;
			break;
		default:
			break;
		}
	}
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFSStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer:
			ARFSSeekPlayer = reset;
			break;
		default:
			break;
		}
	}
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ATFPStartAnimation = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer:
			ATFPSeekPlayer = tick;
			break;
		default:
			break;
		}
	}
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id) {
		case (int)BLBehaviourLibraryPets.ActionType.StartAnimation:
			ARFPStartAnimation = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.SeekPlayer:
			ARFPSeekPlayer = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Binds public methods named StartAnimation and SeekPlayer on the target's runtime type, when
	/// present, as TickForwardProperty delegates. A null target, an overloaded name or a mismatched
	/// signature throws.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		System.Reflection.MethodInfo mi;
			mi = target.GetType().GetMethod("StartAnimation");
			if (mi != null) ATFPStartAnimation = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("SeekPlayer");
			if (mi != null) ATFPSeekPlayer = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
	}
	/// <summary>
	/// Stores the agent's ReCalculateLoopRange result unchanged, then raises rst0.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		idx0 = agent.ReCalculateLoopRange();
		rst0 = true;
	}
	/// <summary>
	/// Raises only init1.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		init1 = true;
	}
	/// <summary>
	/// Raises only init2.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		init2 = true;
	}
}
