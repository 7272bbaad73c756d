/*
 * Builds the outermost tree of a three-level chain: this tree holds a C1T3, which in turn holds a
 * C1T2. The constructor creates a DurationNode at slot 0, which links to MemSeqNode 11. Node 11's
 * children are MemSeqNode 14 and the nested C1T3. Node 14's only child is GateNode 5, which links
 * on to ConditionNode 8. LoadIndices then receives the list. Reset0 turns an agent float property
 * into idx0. Action and decorator delegates are registered as in the nested trees but stored only
 * in this class's own fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Behave.Runtime;

/// <summary>
/// Subclass of Tree whose constructor also creates and owns the nested C1T3 tree in ref4.
/// </summary>
public class BTBehaviourLibraryPetsC1T4 : Tree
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
	/// Eight delegate slots each for Stop, StartAnimation, EvadeTarget, Attack and PetExperience,
	/// plus the Duration and IfRandom decorators. They are written per overload as in the nested
	/// trees.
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
	private TickForward AIFAttack;
	private TickForwardShort AIFSAttack;
	private TickForward ATFAttack;
	private TickForwardShort ATFSAttack;
	private TickForwardProperty ATFPAttack;
	private ResetForward ARFAttack;
	private ResetForwardShort ARFSAttack;
	private ResetForwardProperty ARFPAttack;
	private TickForward AIFPetExperience;
	private TickForwardShort AIFSPetExperience;
	private TickForward ATFPetExperience;
	private TickForwardShort ATFSPetExperience;
	private TickForwardProperty ATFPPetExperience;
	private ResetForward ARFPetExperience;
	private ResetForwardShort ARFSPetExperience;
	private ResetForwardProperty ARFPPetExperience;
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;
	private TickForward DIFIfRandom;
	private TickForwardShort DIFSIfRandom;
	private TickForward DTFIfRandom;
	private TickForwardShort DTFSIfRandom;
	private TickForwardProperty DTFPIfRandom;
	private ResetForward DRFIfRandom;
	private ResetForwardShort DRFSIfRandom;
	private ResetForwardProperty DRFPIfRandom;
	/// <summary>
	/// Written by the ResetN handlers: Reset0 derives idx0 from the agent, Reset4 clears idx5, and
	/// Reset7 clears idx8.
	/// </summary>
	private int idx0;
	private bool rst0;
	private bool init1;
	private bool rst1;
	private bool init2;
	private bool rst2;
	private bool init3;
	private bool rst3;
	/// <summary>
	/// The nested C1T3, which owns a C1T2 of its own. It is linked as node 11's second child.
	/// </summary>
	private Tree ref4;
	private bool rst4;
	private int idx5;
	private bool rst5;
	private bool init6;
	private bool rst6;
	private bool init7;
	private bool rst7;
	private int idx8;
	private bool rst8;
	private bool init9;
	private bool rst9;
	private bool init10;
	private bool rst10;
	private bool init11;
	private int idx11;
	private bool rst11;

	/// <summary>
	/// reflectAgent goes to the ConditionNode, to SetConverter on nodes 5 and 8, to the nested C1T3
	/// and to LoadIndices.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T4(IAgent agent, bool reflectAgent)
	{
		// 15 null slots, of which only 0, 5, 8, 11 and 14 are filled. The nested tree is linked
		// through TickNodes, not stored in this list.
		var nodes = new List<Node>(new Node[15]);
		Node node;
		_agent = agent;
		_behaviour = (int)BLBehaviourLibraryPets.BehaviourType.PetAgressive;		
		// Node 0's handler is Reset0, the same one that Reset and ResetAgent call.
		node = nodes[0] = new DurationNode(-1, 1, 11, 1);
		node.SetReset(Reset0);
		(ref4 = new BTBehaviourLibraryPetsC1T3(agent, reflectAgent)).SetRoot(this);
		// Nodes 5, 8 and 11 receive reset handlers, and node 14 receives none.
		node = nodes[5] = new GateNode(7, 3, 8, 1);
		node.SetReset(Reset5);
		// Only the ConditionNode takes reflectAgent in its constructor.
		node = nodes[8] = new ConditionNode(8, 5, -1, 0, reflectAgent);
		node.SetReset(Reset8);
		node = nodes[11] = new MemSeqNode(0, 3, 14, 3);
		node.SetReset(Reset11);
		node = nodes[14] = new MemSeqNode(11, 3, 5, 3);
		// Node 0 has no parent link and links straight to node 11.
		nodes[0].Init(null, nodes[11]);
		(node = nodes[5]).Init(nodes[4], nodes[8]);
		node.SetConverter(reflectAgent);
		(node = nodes[8]).Init(nodes[5], nodes.Count);
		node.SetConverter(reflectAgent);
		(node = nodes[11]).Init(nodes[0], 3);
		(node.TickNodes[0] = nodes[14]).Init(nodes[11], 0);
		(node.TickNodes[1] = ref4).Init(nodes[11], 1);
		// Node 11's third child slot is set to null explicitly, leaving two children.
		node.TickNodes[2] = null;
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		(node = nodes[14]).Init(nodes[11], 2);
		(node.TickNodes[0] = nodes[5]).Init(nodes[14], 0);
		// Node 14 has a single child, node 5.
		node.TickNodes[1] = null;
		node.TickNodes[2] = null;
		node.Indices[0] = 0;
		node.Indices[1] = 0;
		node.Indices[2] = 0;
		// Only this tree's list goes to LoadIndices. ref4 is not in it, although node 11
		// references it.
		LoadIndices(_agent, nodes, reflectAgent);
	}
	/// <summary>
	/// The one-argument form reflects the agent; the parameterless form passes null and false,
	/// including to the nested C1T3.
	/// </summary>
	internal BTBehaviourLibraryPetsC1T4(IAgent agent) : this(agent, true) { }
	internal BTBehaviourLibraryPetsC1T4() : this(null, false) { }
	public override string Name { get { return _name; } }
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return _frequency; } }	
	public override bool TickInit { get { return m_Init; } }
	public override int LastTickedAction { set { lastTickedAction = (BLBehaviourLibraryPets.ActionType) value; } }
	public override int LastTickedDecorator { set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType) value; } }
	
	/// <summary>
	/// Runs only Reset0, so the nested C1T3 and C1T2 keep their state.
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
	/// Only action ids are handled by this overload, and the Duration and IfRandom ids fall to
	/// default.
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
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ATFAttack = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ATFPetExperience = tick;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// As with the TickForward overload, decorator ids are dropped here.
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
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ARFAttack = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ARFPetExperience = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Action and decorator ids share one switch, so their int values must be distinct for it to
	/// compile. A repeat call with the same id replaces the stored delegate.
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
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			AIFSAttack = init;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			AIFSPetExperience = init;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DIFSDuration = init;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DIFSIfRandom = init;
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
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ATFSAttack = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ATFSPetExperience = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DTFSDuration = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DTFSIfRandom = tick;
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
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ARFSAttack = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ARFSPetExperience = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFSDuration = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DRFSIfRandom = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// ReflectForwards writes these same ATFP and DTFP slots, so the later of the two calls
	/// decides.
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
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ATFPAttack = tick;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ATFPPetExperience = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DTFPDuration = tick;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DTFPIfRandom = tick;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// The ARFP and DRFPIfRandom slots filled here are what Reset5 and Reset11 pass on.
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
		case (int)BLBehaviourLibraryPets.ActionType.EvadeTarget:
			ARFPEvadeTarget = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.Attack:
			ARFPAttack = reset;
			break;
		case (int)BLBehaviourLibraryPets.ActionType.PetExperience:
			ARFPPetExperience = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.Duration:
			DRFPDuration = reset;
			break;
		case (int)BLBehaviourLibraryPets.DecoratorType.IfRandom:
			DRFPIfRandom = reset;
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Binds public methods found by exact name on the target's runtime type as TickForwardProperty
	/// delegates. A missing name leaves its slot unchanged. A null target, an overloaded name or a
	/// mismatched signature throws, and the remaining lookups stop.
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
			mi = target.GetType().GetMethod("Attack");
			if (mi != null) ATFPAttack = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
			mi = target.GetType().GetMethod("PetExperience");
			if (mi != null) ATFPPetExperience = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
		    mi = target.GetType().GetMethod("Duration");
            if (mi != null) DTFPDuration = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
		    mi = target.GetType().GetMethod("IfRandom");
            if (mi != null) DTFPIfRandom = (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, mi);
	}
	/// <summary>
	/// Reads the agent value as an index for two branches. A value in range turns from 1-based into
	/// 0-based: 1 gives 0 and 2 gives 1. A negative value is flipped bitwise, so -1 gives 0 and -2
	/// gives 1. Anything at or above 3, or at or below -3, is capped to 1.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// The cast truncates toward zero. For example, 2.7 becomes 2 and then idx0 1, while -0.5
		// and 0.9 both become 0 and so pick branch 0.
		idx0 = (int)agent.FloatProperty("pdIfRandom1");
		// Casting NaN or a float out of range can give these extreme ints, and 0 (no value) names
		// no branch, so they fall back to branch 0.
		if(idx0 == int.MinValue || idx0 == int.MaxValue || idx0 == 0) idx0 = 0;
		else if(idx0 < 0) idx0 = ~idx0;
		else --idx0;
		if(idx0 >= 2) idx0 = 1;
		rst0 = true;
	}
	/// <summary>
	/// Raises only init1.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		init1 = true;
	}
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		init2 = true;
	}
	/// <summary>
	/// Resets the nested C1T3 with id -1, no sender, an empty string and NaN. C1T3.ResetAgent
	/// ignores these and runs its own Reset0, which clears its idx0 but does not reach the C1T2
	/// inside it.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		// Nothing calls Reset3, so the subtree is never reset this way.
		ref4.ResetAgent(agent, -1, null, string.Empty, float.NaN, data);
	}
	/// <summary>
	/// Clears idx5 and raises rst5. Reset5 also raises rst5.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		idx5 = 0; rst5 = true;
	}
	/// <summary>
	/// Node 5's handler. It raises rst5, then passes the ARFP slots for Stop, StartAnimation,
	/// EvadeTarget, Attack and PetExperience in that order, followed by DRFPIfRandom. A slot never
	/// set goes in as null.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		AssignActionInformation(agent, ARFPStop);
		AssignActionInformation(agent, ARFPStartAnimation);
		AssignActionInformation(agent, ARFPEvadeTarget);
		AssignActionInformation(agent, ARFPAttack);
		AssignActionInformation(agent, ARFPPetExperience);
		AssignDecoratorInformation(agent, DRFPIfRandom);
	}
	private void Reset6(IAgent agent, Tree sender, object data)
	{
	}
	/// <summary>
	/// Clears idx8 and raises rst8.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		idx8 = 0; rst8 = true;
	}
	/// <summary>
	/// Handler for ConditionNode 8; it changes no state.
	/// </summary>
	private void Reset8(IAgent agent, Tree sender, object data)
	{
	}
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		init9 = true;
	}
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		init10 = true;
	}
	/// <summary>
	/// Node 11's handler. It runs the same sequence as Reset5, with rst11 as the flag.
	/// </summary>
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		rst11 = true;
		AssignActionInformation(agent, ARFPStop);
		AssignActionInformation(agent, ARFPStartAnimation);
		AssignActionInformation(agent, ARFPEvadeTarget);
		AssignActionInformation(agent, ARFPAttack);
		AssignActionInformation(agent, ARFPPetExperience);
		AssignDecoratorInformation(agent, DRFPIfRandom);
	}
}
