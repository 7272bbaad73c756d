/*
 * Drives the two BehaviourLibrary trees node by node: for node N, InitN gives the node's answer
 * when it is entered and TickN gives its answer on each tick, both taking the agent, the sending
 * tree and the data they were handed. The numbering differs between the trees, so node 5 is a
 * StartAnimation leaf in C0T0 but a passing composite in C0T1. The Init methods change no tree
 * state, and each TickN writes only its own rstN. So the two halves of one node can be called in
 * either order without touching any other node.
 */
using Behave.Runtime;

// The init and tick halves of the node methods of the two BehaviourLibrary trees. A composite
// node passes (its children decide); a leaf asks its action's init and tick forwards, whose
// defaults succeed. Every tick raises the node's reset flag, which its Reset method clears.
public partial class BTBehaviourLibraryC0T0 : Tree {
	/// <summary>
	/// Node 0 is the root of C0T0, and nodes 0 to 4 are composites that enter and tick with
	/// Success.
	/// </summary>
	private BehaveResult Init0(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick0(IAgent agent, Tree sender, object data) {
		this.rst0 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init1(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick1(IAgent agent, Tree sender, object data) {
		this.rst1 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init2(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick2(IAgent agent, Tree sender, object data) {
		this.rst2 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init3(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick3(IAgent agent, Tree sender, object data) {
		this.rst3 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init4(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick4(IAgent agent, Tree sender, object data) {
		this.rst4 = true;
		return BehaveResult.Success;
	}
	/// <summary>
	/// Node 5 is C0T0's first leaf. Its init is whatever AIFStartAnimation returns, so a Failure or
	/// Running from there reaches the tree unchanged.
	/// </summary>
	private BehaveResult Init5(IAgent agent, Tree sender, object data) {
		return this.AIFStartAnimation(agent, sender, data);
	}
	/// <summary>
	/// rst5 is set before the action runs, so the flag is up whether the action's tick gives
	/// Success, Failure or Running.
	/// </summary>
	private BehaveResult Tick5(IAgent agent, Tree sender, object data) {
		this.rst5 = true;
		return this.ATFStartAnimation(agent, sender, data);
	}
	/// <summary>
	/// Node 6 forwards to the WalkRandomDir pair in the same way, passing agent, sender and data on
	/// untouched.
	/// </summary>
	private BehaveResult Init6(IAgent agent, Tree sender, object data) {
		return this.AIFWalkRandomDir(agent, sender, data);
	}
	private BehaveResult Tick6(IAgent agent, Tree sender, object data) {
		this.rst6 = true;
		return this.ATFWalkRandomDir(agent, sender, data);
	}
	/// <summary>
	/// Node 7 is a composite again, standing between the WalkRandomDir leaf and the Wait and Stop
	/// leaves.
	/// </summary>
	private BehaveResult Init7(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick7(IAgent agent, Tree sender, object data) {
		this.rst7 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init8(IAgent agent, Tree sender, object data) {
		return this.AIFWait(agent, sender, data);
	}
	private BehaveResult Tick8(IAgent agent, Tree sender, object data) {
		this.rst8 = true;
		return this.ATFWait(agent, sender, data);
	}
	/// <summary>
	/// Node 9, the Stop leaf, is the last node of C0T0, so rst0 to rst9 are the only flags this
	/// tree's ticks raise.
	/// </summary>
	private BehaveResult Init9(IAgent agent, Tree sender, object data) {
		return this.AIFStop(agent, sender, data);
	}
	private BehaveResult Tick9(IAgent agent, Tree sender, object data) {
		this.rst9 = true;
		return this.ATFStop(agent, sender, data);
	}
}
public partial class BTBehaviourLibraryC0T1 : Tree {
	/// <summary>
	/// In C0T1 the composites run from node 0 to node 5, one more than in C0T0, which moves every
	/// leaf up by one.
	/// </summary>
	private BehaveResult Init0(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick0(IAgent agent, Tree sender, object data) {
		this.rst0 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init1(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick1(IAgent agent, Tree sender, object data) {
		this.rst1 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init2(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick2(IAgent agent, Tree sender, object data) {
		this.rst2 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init3(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick3(IAgent agent, Tree sender, object data) {
		this.rst3 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init4(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick4(IAgent agent, Tree sender, object data) {
		this.rst4 = true;
		return BehaveResult.Success;
	}
	private BehaveResult Init5(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick5(IAgent agent, Tree sender, object data) {
		this.rst5 = true;
		return BehaveResult.Success;
	}
	/// <summary>
	/// Nodes 6, 7 and 8 are three separate StartAnimation leaves that call the same
	/// AIFStartAnimation and ATFStartAnimation pair, and only their own rst flags tell them apart.
	/// </summary>
	private BehaveResult Init6(IAgent agent, Tree sender, object data) {
		return this.AIFStartAnimation(agent, sender, data);
	}
	private BehaveResult Tick6(IAgent agent, Tree sender, object data) {
		this.rst6 = true;
		return this.ATFStartAnimation(agent, sender, data);
	}
	private BehaveResult Init7(IAgent agent, Tree sender, object data) {
		return this.AIFStartAnimation(agent, sender, data);
	}
	private BehaveResult Tick7(IAgent agent, Tree sender, object data) {
		this.rst7 = true;
		return this.ATFStartAnimation(agent, sender, data);
	}
	private BehaveResult Init8(IAgent agent, Tree sender, object data) {
		return this.AIFStartAnimation(agent, sender, data);
	}
	private BehaveResult Tick8(IAgent agent, Tree sender, object data) {
		this.rst8 = true;
		return this.ATFStartAnimation(agent, sender, data);
	}
	private BehaveResult Init9(IAgent agent, Tree sender, object data) {
		return BehaveResult.Success;
	}
	private BehaveResult Tick9(IAgent agent, Tree sender, object data) {
		this.rst9 = true;
		return BehaveResult.Success;
	}
	/// <summary>
	/// Node 10, the Wait leaf, is the last node of C0T1 and uses the same Wait pair as node 8 of
	/// C0T0.
	/// </summary>
	private BehaveResult Init10(IAgent agent, Tree sender, object data) {
		return this.AIFWait(agent, sender, data);
	}
	private BehaveResult Tick10(IAgent agent, Tree sender, object data) {
		this.rst10 = true;
		return this.ATFWait(agent, sender, data);
	}
}
