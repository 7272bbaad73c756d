/*
 * Holds the runtime state and agent hooks of one Behave tree that reports itself as
 * WILD_BearBehaviour. The hooks are delegates, eight for each of the actions StartAnimation,
 * WalkRandomDir, Wait and Stop, and eight for the Duration decorator. ReflectForwards fills all of
 * them at once by looking them up by name on a target object, while the Set*Forward overloads set
 * them piecewise. Per-node fields for nodes 0 to 14 hold reset flags, init flags and index values.
 * Reset clears the tracking fields, resets every node and marks the tree initialised, while
 * ResetAgent resets a single node chosen from an id minus a base offset.
 */
using Behave.Runtime;

#pragma warning disable 168

public class BTBehaviourLibraryWildAngryC0T9 : Tree
{
	/// <summary>
	/// ResetAgent sets activeComponent and activeID to the base id and node id of the node it last
	/// reset, and Reset puts them back to -1 and 0.
	/// </summary>
	int              activeComponent   = -1;
	int              activeID          = 0;
	/// <summary>
	/// This starts at 0, but Reset sets it to NaN instead.
	/// </summary>
	float            lastTickTime      = 0f;
	int              lastTicked        = -1;
	/// <summary>
	/// Only Reset assigns activeContext, and it assigns Unknown, so ActiveContext reports 1 unless
	/// the field is changed elsewhere.
	/// </summary>
	BLBehaviourLibraryWildAngry.ContextType activeContext    = BLBehaviourLibraryWildAngry.ContextType.Unknown;
	BLBehaviourLibraryWildAngry.ActionType lastTickedAction   = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator   = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	/// <summary>
	/// This stays false until the first full Reset, and TickInit exposes it.
	/// </summary>
	bool             m_Init            = false;
	/// <summary>
	/// SetInitForward sets the AIF fields, SetTickForward sets the ATF fields and SetResetForward
	/// sets the ARF fields. The S and P forms hold the Short and Property delegate types, and
	/// ReflectForwards overwrites all eight.
	/// </summary>
	Behave.Runtime.TickForward AIFStartAnimation;
	Behave.Runtime.TickForwardShort AIFSStartAnimation;
	Behave.Runtime.TickForward ATFStartAnimation;
	Behave.Runtime.TickForwardShort ATFSStartAnimation;
	Behave.Runtime.TickForwardProperty ATFPStartAnimation;
	Behave.Runtime.ResetForward ARFStartAnimation;
	Behave.Runtime.ResetForwardShort ARFSStartAnimation;
	Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
	Behave.Runtime.TickForward AIFWalkRandomDir;
	Behave.Runtime.TickForwardShort AIFSWalkRandomDir;
	Behave.Runtime.TickForward ATFWalkRandomDir;
	Behave.Runtime.TickForwardShort ATFSWalkRandomDir;
	Behave.Runtime.TickForwardProperty ATFPWalkRandomDir;
	Behave.Runtime.ResetForward ARFWalkRandomDir;
	Behave.Runtime.ResetForwardShort ARFSWalkRandomDir;
	Behave.Runtime.ResetForwardProperty ARFPWalkRandomDir;
	Behave.Runtime.TickForward AIFWait;
	Behave.Runtime.TickForwardShort AIFSWait;
	Behave.Runtime.TickForward ATFWait;
	Behave.Runtime.TickForwardShort ATFSWait;
	Behave.Runtime.TickForwardProperty ATFPWait;
	Behave.Runtime.ResetForward ARFWait;
	Behave.Runtime.ResetForwardShort ARFSWait;
	Behave.Runtime.ResetForwardProperty ARFPWait;
	Behave.Runtime.TickForward AIFStop;
	Behave.Runtime.TickForwardShort AIFSStop;
	Behave.Runtime.TickForward ATFStop;
	Behave.Runtime.TickForwardShort ATFSStop;
	Behave.Runtime.TickForwardProperty ATFPStop;
	Behave.Runtime.ResetForward ARFStop;
	Behave.Runtime.ResetForwardShort ARFSStop;
	Behave.Runtime.ResetForwardProperty ARFPStop;
	/// <summary>
	/// No per-id setter reaches the Duration decorator hooks. Only SetInitForward and
	/// ReflectForwards assign them.
	/// </summary>
	Behave.Runtime.TickForward DIFDuration;
	Behave.Runtime.TickForwardShort DIFSDuration;
	Behave.Runtime.TickForward DTFDuration;
	Behave.Runtime.TickForwardShort DTFSDuration;
	Behave.Runtime.TickForwardProperty DTFPDuration;
	Behave.Runtime.ResetForward DRFDuration;
	Behave.Runtime.ResetForwardShort DRFSDuration;
	Behave.Runtime.ResetForwardProperty DRFPDuration;
	/// <summary>
	/// Per-node state for nodes 0 to 14, which are numbered like Reset0 to Reset14. Each node's
	/// reset sets its rst flag. Some nodes also set an init flag or an idx value.
	/// </summary>
	int              idx0              = 0;
	bool             rst0              = false;
	bool             init1             = false;
	bool             rst1              = false;
	bool             init2             = false;
	bool             rst2              = false;
	bool             init3             = false;
	bool             rst3              = false;
	bool             init4             = false;
	bool             rst4              = false;
	int              idx5              = 0;
	bool             rst5              = false;
	bool             init6             = false;
	bool             rst6              = false;
	bool             init7             = false;
	bool             rst7              = false;
	bool             init8             = false;
	bool             rst8              = false;
	bool             init9             = false;
	bool             rst9              = false;
	bool             init10            = false;
	bool             rst10             = false;
	bool             init11            = false;
	bool             rst11             = false;
	bool             init12            = false;
	bool             rst12             = false;
	bool             init13            = false;
	int              idx13             = 0;
	bool             rst13             = false;
	bool             init14            = false;
	int              idx14             = 0;
	bool             rst14             = false;
	
	/// <summary>
	/// The agent is kept by the base tree, which reflects its hooks when reflectAgent is set.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T9(IAgent agent, bool reflectAgent)
		: base(agent, reflectAgent)
	{
	}
	
	/// <summary>
	/// This is the same as passing reflectAgent as true.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T9(IAgent agent)
		: this(agent, true) { }
	
	/// <summary>
	/// With no agent and no reflection, the hooks are filled only by the Set*Forward methods or by
	/// ReflectForwards.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T9()
		: this(null, false) { }
	
	public override int ActiveContext
	{
		get { return (int)activeContext; }
	}
	
	public override float Frequency
	{
		get { return float.MaxValue; }
	}
	
	public override int LastTickedAction
	{
		// Any int is stored as cast, so a value outside ActionType is kept as a bare number.
		set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; }
	}
	
	public override int LastTickedDecorator
	{
		// Any int is stored as cast, with no range check against DecoratorType.
		set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; }
	}
	
	public override string Name
	{
		// This matches the TreeType member that InstantiateTree maps to this class.
		get { return "WILD_BearBehaviour"; }
	}
	
	public override bool TickInit
	{
		get { return m_Init; }
	}
	
	/// <summary>
	/// Returns the tree to its start. It clears the tracking fields and runs every node reset in
	/// order from 0 to 14, passing this tree as sender rather than the caller's sender.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		activeComponent = -1;
		activeID = 0;
		// Unlike the field's initial value of 0, a reset leaves the tick time as NaN.
		lastTickTime = float.NaN;
		lastTicked = -1;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		
		Reset0(agent, this, data);
		Reset1(agent, this, data);
		Reset2(agent, this, data);
		Reset3(agent, this, data);
		Reset4(agent, this, data);
		Reset5(agent, this, data);
		Reset6(agent, this, data);
		Reset7(agent, this, data);
		Reset8(agent, this, data);
		Reset9(agent, this, data);
		Reset10(agent, this, data);
		Reset11(agent, this, data);
		Reset12(agent, this, data);
		Reset13(agent, this, data);
		Reset14(agent, this, data);
		
		// This is set only after all fifteen node resets have run, so TickInit turns true at the
		// end of the first full Reset.
		m_Init = true;
	}
	
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// A negative id means the agent's own instance id is used as the node id.
		if (id < 0)
			id = agent.GetInstanceID();
		
		// data is a boxed int, the base id of the tree's nodes, or null for base 0. id minus that
		// base picks the node to reset; for example, id 107 with base 100 resets node 7.
		int baseId = data != null ? (int)data : 0;
		// Only a difference of 0 to 14 matches a case, and any other id leaves every field
		// unchanged. Each case records baseId and id before it runs the node's reset, and that
		// reset receives the caller's sender.
		switch (id - baseId) {
			case 0:
				activeComponent = baseId;
				activeID = id;
				Reset0(agent, sender, data);
				break;
			case 1:
				activeComponent = baseId;
				activeID = id;
				Reset1(agent, sender, data);
				break;
			case 2:
				activeComponent = baseId;
				activeID = id;
				Reset2(agent, sender, data);
				break;
			case 3:
				activeComponent = baseId;
				activeID = id;
				Reset3(agent, sender, data);
				break;
			case 4:
				activeComponent = baseId;
				activeID = id;
				Reset4(agent, sender, data);
				break;
			case 5:
				activeComponent = baseId;
				activeID = id;
				Reset5(agent, sender, data);
				break;
			case 6:
				activeComponent = baseId;
				activeID = id;
				Reset6(agent, sender, data);
				break;
			case 7:
				activeComponent = baseId;
				activeID = id;
				Reset7(agent, sender, data);
				break;
			case 8:
				activeComponent = baseId;
				activeID = id;
				Reset8(agent, sender, data);
				break;
			case 9:
				activeComponent = baseId;
				activeID = id;
				Reset9(agent, sender, data);
				break;
			case 10:
				activeComponent = baseId;
				activeID = id;
				Reset10(agent, sender, data);
				break;
			case 11:
				activeComponent = baseId;
				activeID = id;
				Reset11(agent, sender, data);
				break;
			case 12:
				activeComponent = baseId;
				activeID = id;
				Reset12(agent, sender, data);
				break;
			case 13:
				activeComponent = baseId;
				activeID = id;
				Reset13(agent, sender, data);
				break;
			case 14:
				activeComponent = baseId;
				activeID = id;
				Reset14(agent, sender, data);
				break;
		}
	}
	
	/// <summary>
	/// The id is ignored. The one delegate becomes the init and tick hook of all four actions and
	/// of Duration, and every plain reset hook is set to null. A reset hook set before this call is
	/// therefore lost, so call SetResetForward afterwards to keep one.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		AIFStartAnimation = init;
		ATFStartAnimation = init;
		ARFStartAnimation = null;
		AIFWalkRandomDir = init;
		ATFWalkRandomDir = init;
		ARFWalkRandomDir = null;
		AIFWait = init;
		ATFWait = init;
		ARFWait = null;
		AIFStop = init;
		ATFStop = init;
		ARFStop = null;
		DIFDuration = init;
		DTFDuration = init;
		DRFDuration = null;
	}
	
	public override void SetTickForward(int id, TickForward tick)
	{
		// The id picks one action: 0 is StartAnimation, 1 is WalkRandomDir, 2 is Wait and 3 is
		// Stop. These ids start at 0, while ActionType starts at 1, so id 0 is the action whose
		// ActionType value is 1. Any other id changes nothing.
		switch (id) {
			case 0: ATFStartAnimation = tick; break;
			case 1: ATFWalkRandomDir = tick; break;
			case 2: ATFWait = tick; break;
			case 3: ATFStop = tick; break;
		}
	}
	
	public override void SetResetForward(int id, ResetForward reset)
	{
		// This uses the same 0 to 3 mapping as SetTickForward, and ids outside it are ignored.
		switch (id) {
			case 0: ARFStartAnimation = reset; break;
			case 1: ARFWalkRandomDir = reset; break;
			case 2: ARFWait = reset; break;
			case 3: ARFStop = reset; break;
		}
	}
	
	/// <summary>
	/// The id is ignored here as well. Unlike the TickForward overload, this leaves the Short reset
	/// hooks as they are.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		AIFSStartAnimation = init;
		ATFSStartAnimation = init;
		AIFSWalkRandomDir = init;
		ATFSWalkRandomDir = init;
		AIFSWait = init;
		ATFSWait = init;
		AIFSStop = init;
		ATFSStop = init;
		DIFSDuration = init;
		DTFSDuration = init;
	}
	
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		// This uses the same 0 to 3 action mapping, and Duration cannot be reached by id.
		switch (id) {
			case 0: ATFSStartAnimation = tick; break;
			case 1: ATFSWalkRandomDir = tick; break;
			case 2: ATFSWait = tick; break;
			case 3: ATFSStop = tick; break;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		// Short reset hooks keep the 0 to 3 mapping, and an id outside it leaves them unchanged.
		switch (id) {
			case 0: ARFSStartAnimation = reset; break;
			case 1: ARFSWalkRandomDir = reset; break;
			case 2: ARFSWait = reset; break;
			case 3: ARFSStop = reset; break;
		}
	}
	
	/// <summary>
	/// No SetInitForward overload takes this type, so this method and ReflectForwards are the only
	/// setters of the Property tick hooks.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id) {
			case 0: ATFPStartAnimation = tick; break;
			case 1: ATFPWalkRandomDir = tick; break;
			case 2: ATFPWait = tick; break;
			case 3: ATFPStop = tick; break;
		}
	}
	
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		// This uses the 0 to 3 mapping for the Property reset hooks.
		switch (id) {
			case 0: ARFPStartAnimation = reset; break;
			case 1: ARFPWalkRandomDir = reset; break;
			case 2: ARFPWait = reset; break;
			case 3: ARFPStop = reset; break;
		}
	}
	
	/// <summary>
	/// Fills all forty hooks, eight per action plus eight for Duration. Each is looked up on target
	/// under the name BL_BLWildAnimalFunctions_ followed by the field name, with the field's
	/// delegate type, and the result is cast back. Every field is overwritten, including any set
	/// earlier through the Set*Forward methods.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		AIFStartAnimation = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_AIFStartAnimation", typeof(TickForward));
		AIFSStartAnimation = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_AIFSStartAnimation", typeof(TickForwardShort));
		ATFStartAnimation = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFStartAnimation", typeof(TickForward));
		ATFSStartAnimation = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFSStartAnimation", typeof(TickForwardShort));
		ATFPStartAnimation = (TickForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFPStartAnimation", typeof(TickForwardProperty));
		ARFStartAnimation = (ResetForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFStartAnimation", typeof(ResetForward));
		ARFSStartAnimation = (ResetForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFSStartAnimation", typeof(ResetForwardShort));
		ARFPStartAnimation = (ResetForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFPStartAnimation", typeof(ResetForwardProperty));

		AIFWalkRandomDir = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_AIFWalkRandomDir", typeof(TickForward));
		AIFSWalkRandomDir = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_AIFSWalkRandomDir", typeof(TickForwardShort));
		ATFWalkRandomDir = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFWalkRandomDir", typeof(TickForward));
		ATFSWalkRandomDir = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFSWalkRandomDir", typeof(TickForwardShort));
		ATFPWalkRandomDir = (TickForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFPWalkRandomDir", typeof(TickForwardProperty));
		ARFWalkRandomDir = (ResetForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFWalkRandomDir", typeof(ResetForward));
		ARFSWalkRandomDir = (ResetForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFSWalkRandomDir", typeof(ResetForwardShort));
		ARFPWalkRandomDir = (ResetForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFPWalkRandomDir", typeof(ResetForwardProperty));

		AIFWait = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_AIFWait", typeof(TickForward));
		AIFSWait = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_AIFSWait", typeof(TickForwardShort));
		ATFWait = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFWait", typeof(TickForward));
		ATFSWait = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFSWait", typeof(TickForwardShort));
		ATFPWait = (TickForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFPWait", typeof(TickForwardProperty));
		ARFWait = (ResetForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFWait", typeof(ResetForward));
		ARFSWait = (ResetForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFSWait", typeof(ResetForwardShort));
		ARFPWait = (ResetForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFPWait", typeof(ResetForwardProperty));

		AIFStop = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_AIFStop", typeof(TickForward));
		AIFSStop = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_AIFSStop", typeof(TickForwardShort));
		ATFStop = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFStop", typeof(TickForward));
		ATFSStop = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFSStop", typeof(TickForwardShort));
		ATFPStop = (TickForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_ATFPStop", typeof(TickForwardProperty));
		ARFStop = (ResetForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFStop", typeof(ResetForward));
		ARFSStop = (ResetForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFSStop", typeof(ResetForwardShort));
		ARFPStop = (ResetForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_ARFPStop", typeof(ResetForwardProperty));

		// The Duration group follows the same naming pattern, with D in place of A.
		DIFDuration = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_DIFDuration", typeof(TickForward));
		DIFSDuration = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_DIFSDuration", typeof(TickForwardShort));
		DTFDuration = (TickForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_DTFDuration", typeof(TickForward));
		DTFSDuration = (TickForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_DTFSDuration", typeof(TickForwardShort));
		DTFPDuration = (TickForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_DTFPDuration", typeof(TickForwardProperty));
		DRFDuration = (ResetForward)ReflectFunction(target, "BL_BLWildAnimalFunctions_DRFDuration", typeof(ResetForward));
		DRFSDuration = (ResetForwardShort)ReflectFunction(target, "BL_BLWildAnimalFunctions_DRFSDuration", typeof(ResetForwardShort));
		DRFPDuration = (ResetForwardProperty)ReflectFunction(target, "BL_BLWildAnimalFunctions_DRFPDuration", typeof(ResetForwardProperty));

	}
	
	/// <summary>
	/// idx0 starts at the WILD_BearBehaviour value, 16, and rst0 marks the node as reset.
	/// </summary>
	void Reset0(IAgent agent, Tree sender, object data)
	{
		idx0 = ((int)BLBehaviourLibraryWildAngry.TreeType.WILD_BearBehaviour);
		rst0 = true;
	}
	
	/// <summary>
	/// Nodes 1 to 4 set both their init flag and their rst flag on reset.
	/// </summary>
	void Reset1(IAgent agent, Tree sender, object data)
	{
		init1 = true;
		rst1 = true;
	}
	
	void Reset2(IAgent agent, Tree sender, object data)
	{
		init2 = true;
		rst2 = true;
	}
	
	void Reset3(IAgent agent, Tree sender, object data)
	{
		init3 = true;
		rst3 = true;
	}
	
	void Reset4(IAgent agent, Tree sender, object data)
	{
		init4 = true;
		rst4 = true;
	}
	
	/// <summary>
	/// Node 5 takes the same idx value, 16, as node 0.
	/// </summary>
	void Reset5(IAgent agent, Tree sender, object data)
	{
		idx5 = ((int)BLBehaviourLibraryWildAngry.TreeType.WILD_BearBehaviour);
		rst5 = true;
	}
	
	/// <summary>
	/// Reset6, Reset7 and Reset8 set only their rst flags and leave init6 to init8 as they were.
	/// </summary>
	void Reset6(IAgent agent, Tree sender, object data)
	{
		rst6 = true;
	}
	
	void Reset7(IAgent agent, Tree sender, object data)
	{
		rst7 = true;
	}
	
	void Reset8(IAgent agent, Tree sender, object data)
	{
		rst8 = true;
	}
	
	/// <summary>
	/// Nodes 9 to 12 set both their init flag and their rst flag, like nodes 1 to 4.
	/// </summary>
	void Reset9(IAgent agent, Tree sender, object data)
	{
		init9 = true;
		rst9 = true;
	}
	
	void Reset10(IAgent agent, Tree sender, object data)
	{
		init10 = true;
		rst10 = true;
	}
	
	void Reset11(IAgent agent, Tree sender, object data)
	{
		init11 = true;
		rst11 = true;
	}
	
	void Reset12(IAgent agent, Tree sender, object data)
	{
		init12 = true;
		rst12 = true;
	}
	
	/// <summary>
	/// Node 13 sets its init flag and its rst flag and also sets idx13 to 16, the
	/// WILD_BearBehaviour value.
	/// </summary>
	void Reset13(IAgent agent, Tree sender, object data)
	{
		init13 = true;
		idx13 = ((int)BLBehaviourLibraryWildAngry.TreeType.WILD_BearBehaviour);
		rst13 = true;
	}
	
	/// <summary>
	/// Node 14 matches node 13: its init flag, its rst flag and idx14 set to 16.
	/// </summary>
	void Reset14(IAgent agent, Tree sender, object data)
	{
		init14 = true;
		idx14 = ((int)BLBehaviourLibraryWildAngry.TreeType.WILD_BearBehaviour);
		rst14 = true;
	}
}
