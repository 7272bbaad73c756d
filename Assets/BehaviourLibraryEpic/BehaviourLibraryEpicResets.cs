/*
 * Returns the epic trees' nodes to their starting state. Each ResetN writes only its own node's
 * fields: initN where the node has an init flag, idxN set to 0 where it keeps a child index, and
 * rstN always. Only Reset0 calls other resets, and it calls every other node of its tree in
 * ascending order. Resetting any node other than the root therefore leaves the nodes below it
 * untouched.
 */
using Behave.Runtime;

// The node resets of the three epic trees. The root reset (Reset0) puts the root back on its
// first child and resets every node below it; a node reset raises the node's init and reset
// flags, and puts an index node back on its first child.
public partial class BTBehaviourLibraryEpicC0T7 : Behave.Runtime.Tree
{
	/// <summary>
	/// The root has no init flag. Its index goes back to 0, and then nodes 1 to 7 are reset with
	/// one call each.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx0 = 0;
		rst0 = true;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		Reset6(agent, sender, data);
		Reset7(agent, sender, data);
	}
	/// <summary>
	/// A node with no index keeps no position, so raising its init and reset flags is all its reset
	/// needs.
	/// </summary>
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init1 = true;
		rst1 = true;
	}
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init2 = true;
		rst2 = true;
	}
	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init3 = true;
		rst3 = true;
	}
	private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init4 = true;
		rst4 = true;
	}
	private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init5 = true;
		rst5 = true;
	}
	private void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init6 = true;
		rst6 = true;
	}
	private void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init7 = true;
		rst7 = true;
	}
}

public partial class BTBehaviourLibraryEpicC0T8 : Behave.Runtime.Tree
{
	/// <summary>
	/// C0T8 is the smallest epic tree: the root plus nodes 1 and 2, both plain nodes going by their
	/// resets.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx0 = 0;
		rst0 = true;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
	}
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init1 = true;
		rst1 = true;
	}
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init2 = true;
		rst2 = true;
	}
}

public partial class BTBehaviourLibraryEpicC0T9 : Behave.Runtime.Tree
{
	/// <summary>
	/// None of the inner resets cascade, so this flat list from Reset1 to Reset12 is the only way
	/// Reset0 reaches every node of C0T9.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx0 = 0;
		rst0 = true;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		Reset6(agent, sender, data);
		Reset7(agent, sender, data);
		Reset8(agent, sender, data);
		Reset9(agent, sender, data);
		Reset10(agent, sender, data);
		Reset11(agent, sender, data);
		Reset12(agent, sender, data);
	}
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init1 = true;
		rst1 = true;
	}
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init2 = true;
		rst2 = true;
	}
	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init3 = true;
		rst3 = true;
	}
	private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init4 = true;
		rst4 = true;
	}
	private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Node 5 keeps a child index but has no init flag, so its reset rewinds idx5 and raises
		// rst5 and nothing else. Its children are reset only through Reset0.
		idx5 = 0;
		rst5 = true;
	}
	private void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init6 = true;
		rst6 = true;
	}
	private void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init7 = true;
		rst7 = true;
	}
	private void Reset8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init8 = true;
		rst8 = true;
	}
	private void Reset9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init9 = true;
		rst9 = true;
	}
	private void Reset10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init10 = true;
		rst10 = true;
	}
	private void Reset11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Nodes 11 and 12 keep both an init flag and a child index, so their resets raise init,
		// rewind the index to 0 and raise rst.
		init11 = true;
		idx11 = 0;
		rst11 = true;
	}
	private void Reset12(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init12 = true;
		idx12 = 0;
		rst12 = true;
	}
}
