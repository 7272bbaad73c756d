// Stands in for the behaviour-tree runtime the generated trees are built against (namespace Behave.Runtime):
// the nodes a tree's graph is made of, and how each one ticks and resets.
using System.Collections.Generic;

namespace Behave.Runtime
{
	/// <summary>
	/// A node of a tree's graph. With children (TickNodes) it is a sequence, with one child
	/// (Init(parent, child)) a decorator, with neither a leaf. A node is fresh after a reset and
	/// after it finishes; its first tick then is the init tick.
	/// </summary>
	public class Node
	{
		public Node[] TickNodes;
		public int[] Indices;
		protected Node m_Parent;
		protected Node m_Child;
		protected ResetForward m_OnReset;
		protected bool m_Converter;
		protected bool m_Fresh = true;
		protected int m_Current;
		protected int m_Id = -1;

		public void Init(Node parent, Node child) { m_Parent = parent; m_Child = child; }
		// The generated graphs fill three child slots whatever n says (pets C1T4-C1T6), so a node has at least three.
		public void Init(Node parent, int n) { m_Parent = parent; TickNodes = new Node[System.Math.Max(n, 3)]; Indices = new int[System.Math.Max(n, 3)]; }
		public void SetReset(ResetForward reset) { m_OnReset = reset; }
		public void SetResetP(ResetForward reset) { m_OnReset = reset; }
		/// <summary>Whether a decorator turns the agent's answer into its result; without, it passes to its child.</summary>
		public void SetConverter(bool converter) { m_Converter = converter; }

		public virtual BehaveResult Tick(Tree tree, IAgent agent, object data)
		{
			bool init = m_Fresh;
			m_Fresh = false;
			BehaveResult result = Gate(tree, agent, init, data);
			if (result == BehaveResult.Success)
				result = HasChildren ? TickChildren(tree, agent, data) : m_Child != null ? m_Child.Tick(tree, agent, data) : result;
			if (result != BehaveResult.Running) Finish(tree, agent, data);
			return result;
		}

		bool HasChildren { get { return TickNodes != null && System.Array.Exists(TickNodes, n => n != null); } }
		internal bool Linked { get { return HasChildren || m_Child != null; } }

		/// <summary>Takes the first free child slot of its parent when the parent is among the childless.</summary>
		internal void JoinParent(List<Node> childless)
		{
			int free = m_Parent != null && childless.Contains(m_Parent) && m_Parent.TickNodes != null ? System.Array.IndexOf(m_Parent.TickNodes, null) : -1;
			if (free >= 0) m_Parent.TickNodes[free] = this;
		}

		/// <summary>A leaf asks the agent; a decorator asks it only when it converts; a composite passes.</summary>
		protected virtual BehaveResult Gate(Tree tree, IAgent agent, bool init, object data)
		{
			if (HasChildren || (m_Child != null && !m_Converter)) return BehaveResult.Success;
			if (m_Child != null) tree.LastTickedDecorator = m_Id; else tree.LastTickedAction = m_Id;
			return tree.TickAgent(agent, init);
		}

		/// <summary>A sequence: from the running child on, stops at the first that does not succeed.</summary>
		protected virtual BehaveResult TickChildren(Tree tree, IAgent agent, object data)
		{
			for (; m_Current < TickNodes.Length; m_Current++)
			{
				if (TickNodes[m_Current] == null) continue;
				BehaveResult r = TickNodes[m_Current].Tick(tree, agent, data);
				if (r != BehaveResult.Success) return r;
			}
			return BehaveResult.Success;
		}

		void Finish(Tree tree, IAgent agent, object data)
		{
			m_Fresh = true;
			m_Current = 0;
			if (m_OnReset != null) m_OnReset(agent, tree, data);
		}

		/// <summary>Puts this node and the nodes below it back to fresh, without calling their reset forwards.</summary>
		public virtual void Clear()
		{
			m_Fresh = true;
			m_Current = 0;
			if (m_Child != null) m_Child.Clear();
			if (TickNodes != null) foreach (Node n in TickNodes) if (n != null) n.Clear();
		}
	}

	public class RootNode : Node
	{
		public RootNode(int parent, int last) { }
		protected override BehaveResult Gate(Tree tree, IAgent agent, bool init, object data) { return BehaveResult.Success; }
	}

	public class GateNode : Node { public GateNode(int parent, int id, int next, int kind) { m_Id = id; } }
	public class MemSeqNode : Node { public MemSeqNode(int parent, int id, int next, int kind) { m_Id = id; } }
	public class LoopLimitNode : Node { public LoopLimitNode(int parent, int id, int next, int kind) { m_Id = id; } }
	public class DurationNode : Node { public DurationNode(int parent, int id, int next, int kind) { m_Id = id; } }
	public class ConditionNode : Node { public ConditionNode(int parent, int id, int next, int kind, bool reflectAgent) { m_Id = id; } }

	/// <summary>A sequence whose children run in an order drawn anew at each fresh start.</summary>
	public class RandomSequenceNode : Node
	{
		public RandomSequenceNode(int parent, int id, int next, int kind) { m_Id = id; }
		public override BehaveResult Tick(Tree tree, IAgent agent, object data)
		{
			if (m_Fresh && TickNodes != null)
				for (int i = TickNodes.Length - 1; i > 0; i--)
				{
					int j = UnityEngine.Random.Range(0, i + 1);
					Node n = TickNodes[i]; TickNodes[i] = TickNodes[j]; TickNodes[j] = n;
				}
			return base.Tick(tree, agent, data);
		}
	}

	/// <summary>Passes on one tick in two, by chance; fails otherwise.</summary>
	public class IfRandomNode : Node
	{
		public IfRandomNode(int parent, int id, int next, bool reflectAgent) { m_Id = id; }
		protected override BehaveResult Gate(Tree tree, IAgent agent, bool init, object data)
		{
			return UnityEngine.Random.value < 0.5f ? BehaveResult.Success : BehaveResult.Failure;
		}
	}

	/// <summary>
	/// A node with its own init, tick and reset forwards: the init forward runs on the fresh tick,
	/// then the tick forward; an answer other than Success is the node's result.
	/// </summary>
	public abstract class ForwardNode : Node
	{
		protected readonly TickForward m_Init;
		protected readonly TickForward m_Tick;

		protected ForwardNode(Tree tree, IAgent agent, bool reflectAgent, TickForward init, TickForward tick, ResetForward reset, Node[] children)
		{
			m_Init = init;
			m_Tick = tick;
			m_OnReset = reset;
			if (children != null && children.Length > 0) { TickNodes = children; Indices = new int[children.Length]; }
		}

		protected override BehaveResult Gate(Tree tree, IAgent agent, bool init, object data)
		{
			BehaveResult r = BehaveResult.Success;
			if (init && m_Init != null) r = m_Init(agent, tree, data);
			if (r == BehaveResult.Success && m_Tick != null) r = m_Tick(agent, tree, data);
			if (r != BehaveResult.Success || TickNodes != null) return r;
			return tree.TickAgent(agent, init);
		}
	}

	public class BehaveSequence : ForwardNode
	{
		public BehaveSequence(Tree tree, IAgent agent, bool reflectAgent, TickForward init, TickForward tick, ResetForward reset, params Node[] children)
			: base(tree, agent, reflectAgent, init, tick, reset, children) { }
		public BehaveSequence(Tree tree, IAgent agent, TickForward init, TickForward tick, ResetForward reset, params Node[] children)
			: base(tree, agent, false, init, tick, reset, children) { }
	}

	/// <summary>Stops at the first child that does not fail.</summary>
	public class BehaveSelector : ForwardNode
	{
		public BehaveSelector(Tree tree, IAgent agent, bool reflectAgent, TickForward init, TickForward tick, ResetForward reset, params Node[] children)
			: base(tree, agent, reflectAgent, init, tick, reset, children) { }
		public BehaveSelector(Tree tree, IAgent agent, TickForward init, TickForward tick, ResetForward reset, params Node[] children)
			: base(tree, agent, false, init, tick, reset, children) { }

		protected override BehaveResult TickChildren(Tree tree, IAgent agent, object data)
		{
			for (; m_Current < TickNodes.Length; m_Current++)
			{
				BehaveResult r = TickNodes[m_Current].Tick(tree, agent, data);
				if (r != BehaveResult.Failure) return r;
			}
			return BehaveResult.Failure;
		}
	}

	/// <summary>A leaf handled by the agent; its id is the last ticked action. Its init and tick forwards take no string or float.</summary>
	public class AgentShort : ForwardNode
	{
		public readonly int Id;

		public AgentShort(Tree tree, IAgent agent, bool reflectAgent, TickForward init, TickForward tick, ResetForward reset, int component, int id, string stringParameter, float floatParameter)
			: base(tree, agent, reflectAgent, init, tick, reset, null)
		{
			Id = id;
		}
		public AgentShort(Tree tree, IAgent agent, TickForward init, TickForward tick, ResetForward reset, int component, int id, string stringParameter, float floatParameter)
			: this(tree, agent, false, init, tick, reset, component, id, stringParameter, floatParameter) { }

		protected override BehaveResult Gate(Tree tree, IAgent agent, bool init, object data)
		{
			tree.LastTickedAction = Id;
			return base.Gate(tree, agent, init, data);
		}
	}
}
