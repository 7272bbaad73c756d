// Stands in for the behaviour-tree runtime the generated trees are built against (namespace Behave.Runtime):
// the Tree base the trees derive from, with the tick that drives them, the reset and the binding helpers.
using System;
using System.Collections.Generic;
using System.Reflection;
using Behave.Runtime.Core;
using Behave.Runtime.Extensions;
using Behave.Runtime.Handlers;

namespace Behave.Runtime
{
	/// <summary>
	/// A behaviour tree for one agent. Tick() walks the tree's graph (Root, or the node list given
	/// to LoadIndices); a tree with no graph is one leaf, agent.Tick(tree, init) for the active
	/// component; a component tree's leaf is instead the sequence of its components (TickComponents).
	/// Frequency is read as ticks per second when 1 or more, as seconds between ticks when below 1,
	/// and 0 (or less) ticks on every call. TickInit tells whether the tree is initialised: the
	/// tree is reset before its first tick, and again when its TickInit, once true, turns false.
	/// The init flag handed to agent.Tick is true on a node's first tick after a reset or after it
	/// finished.
	/// </summary>
	public abstract class Tree : Node
	{
		protected IAgent _agent;
		protected IAgent agent;
		protected int _behaviour;
		protected string _name;
		protected float _frequency;
		public Node Root;
		protected Tree root;
		protected Runnables.Context context;
		protected int m_NumComponents;
		/// <summary>Action and decorator ids of a component tree; large enough for any library's ids.</summary>
		protected object[] m_Components = new object[32];
		protected int lastTerminatedID = -1;
		protected int reflectionID;
		/// <summary>Names of the handlers a tickuration tree looks up on its target, by component index.</summary>
		public string[] tickurations = new string[0];
		protected int branchStarted;
		public int priority;
		protected object agentEventData;
		protected string stringParameter;
		protected float floatParameter;

		static int s_Reflections;
		static readonly List<ResetHandler> s_Resets = new List<ResetHandler>();
		List<Node> m_Nodes;
		bool m_WasReset;
		bool m_Initialised;
		float m_LastTick = float.NegativeInfinity;
		int m_ActiveComponent;
		object m_ReflectTarget;
		readonly ForwardTable m_Forwards = new ForwardTable();

		public Tree() { }
		public Tree(int priority) { this.priority = priority; }
		public Tree(IAgent agent) : this(agent, false) { }
		public Tree(IAgent agent, int priority) : this(agent, priority, false) { }
		public Tree(IAgent agent, int priority, bool reflectAgent) : this(agent, reflectAgent) { this.priority = priority; }
		/// <summary>Keeps the agent; with reflectAgent, binds the agent's handlers through ReflectForwards.</summary>
		public Tree(IAgent agent, bool reflectAgent)
		{
			_agent = this.agent = agent;
			if (reflectAgent && agent != null) Reflect(agent);
		}

		public abstract int ActiveContext { get; }
		public abstract float Frequency { get; }
		public abstract string Name { get; }
		public abstract bool TickInit { get; }
		public abstract int LastTickedAction { set; }
		public abstract int LastTickedDecorator { set; }
		public abstract void Reset(IAgent agent, Tree sender, object data);
		public abstract void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data);
		public abstract void ReflectForwards(object target);

		// The base forward table: the reset forwards a tree hands to base.Set*Forward, by id; init
		// and tick forwards handed to the base are not kept.
		public virtual void SetInitForward(int id, TickForward init) { }
		public virtual void SetInitForward(int id, TickForwardShort init) { }
		public virtual void SetTickForward(int id, TickForward tick) { }
		public virtual void SetTickForward(int id, TickForwardShort tick) { }
		public virtual void SetTickForward(int id, TickForwardProperty tick) { }
		public virtual void SetResetForward(int id, ResetForward reset) { m_Forwards.Reset[id] = reset; }
		public virtual void SetResetForward(int id, ResetForwardShort reset) { m_Forwards.Reset[id] = reset; }
		public virtual void SetResetForward(int id, ResetForwardProperty reset) { m_Forwards.Reset[id] = reset; }

		/// <summary>Binds target's handlers into this tree (ReflectForwards) and numbers the pass.</summary>
		public void Reflect(object target)
		{
			reflectionID = ++s_Reflections;
			m_ReflectTarget = target;
			ReflectForwards(target);
		}

		public void SetActiveComponent(int component) { m_ActiveComponent = component; }
		public void SetRoot(Tree tree) { root = tree; }

		/// <summary>
		/// Takes the tree's node list (node 0 is the root) and links each node into a free child slot
		/// of its parent when the parent was given no child; with reflectAgent, binds the agent.
		/// </summary>
		protected void LoadIndices(IAgent agent, List<Node> nodes, bool reflectAgent)
		{
			m_Nodes = nodes;
			List<Node> childless = nodes.FindAll(n => n != null && !n.Linked);
			foreach (Node n in nodes) if (n != null) n.JoinParent(childless);
			if (reflectAgent && agent != null) Reflect(agent);
		}

		// ---- ticking ----

		public BehaveResult Tick(IAgent agent, object data)
		{
			float now = UnityEngine.Time.time;
			float f = Frequency;
			float interval = f <= 0f ? 0f : f < 1f ? f : 1f / f;
			if (now - m_LastTick < interval) return BehaveResult.Running;
			m_LastTick = now;
			if (!m_WasReset || m_Initialised && !TickInit) ResetTree(agent, data);
			m_Initialised = TickInit;
			Node start = Root ?? (m_Nodes != null && m_Nodes.Count > 0 ? m_Nodes[0] : null);
			return start != null ? start.Tick(this, agent, data) : base.Tick(this, agent, data);
		}

		/// <summary>As a node of another tree, a tree ticks as a whole.</summary>
		public override BehaveResult Tick(Tree tree, IAgent agent, object data) { return Tick(agent, data); }

		/// <summary>The tree as one leaf: the agent, for the active component.</summary>
		protected override BehaveResult Gate(Tree tree, IAgent agent, bool init, object data)
		{
			LastTickedAction = m_ActiveComponent;
			return TickAgent(agent, init);
		}

		/// <summary>
		/// A component tree's tick: its m_NumComponents components in order from idx, as a sequence of
		/// leaves; the first that does not succeed ends the tick, and the next tick resumes there.
		/// </summary>
		protected BehaveResult TickComponents(IAgent agent, bool init, ref int idx)
		{
			for (; idx < m_NumComponents; idx++, init = true)
			{
				if (m_Components[idx].GetType().Name == "DecoratorType") LastTickedDecorator = Convert.ToInt32(m_Components[idx]); else LastTickedAction = Convert.ToInt32(m_Components[idx]);
				BehaveResult r = TickAgent(agent, init);
				if (r != BehaveResult.Success) return r;
			}
			idx = 0;
			return BehaveResult.Success;
		}

		/// <summary>Asks the agent to act, telling it whether this is the node's first tick.</summary>
		public BehaveResult TickAgent(IAgent agent, bool init)
		{
			return Terminate(agent.Tick(this, init));
		}

		BehaveResult Terminate(BehaveResult r)
		{
			if (r != BehaveResult.Running) lastTerminatedID = m_ActiveComponent;
			return r;
		}

		// ---- resetting ----

		/// <summary>
		/// Puts every node back to fresh, runs the tree's own Reset, registers its library (by the
		/// tree's Name) initialised in TreePrototype.TreeTable and tells the agent.
		/// </summary>
		public void ResetTree(IAgent agent, object data)
		{
			m_WasReset = true;
			Clear();
			Reset(agent, this, data);
			TreePrototype prototype;
			if (Name != null && !TreePrototype.TreeTable.TryGetValue(Name, out prototype)) TreePrototype.TreeTable[Name] = new TreePrototype { Init = true };
			foreach (Delegate d in m_Forwards.Reset.Values) CallReset(agent, d, agentEventData);
			if (agent != null) agent.Reset(this);
		}

		public override void Clear()
		{
			base.Clear();
			if (Root != null) Root.Clear();
			if (m_Nodes != null) foreach (Node n in m_Nodes) if (n != null && n != this) n.Clear();
		}

		/// <summary>Registers a node reset for the zero-argument table `reset`; returns its index.</summary>
		protected static int reg(ResetForward r)
		{
			Tree tree = r.Target as Tree;
			s_Resets.Add(() => r(tree != null ? tree._agent : null, tree, null));
			return s_Resets.Count - 1;
		}

		protected List<ResetHandler> reset { get { return s_Resets; } }

		/// <summary>Calls a reset forward of any form for the agent, with this tree's event data.</summary>
		protected void AssignActionInformation(IAgent agent, Delegate reset) { CallReset(agent, reset, agentEventData); }
		protected void AssignDecoratorInformation(IAgent agent, Delegate reset) { CallReset(agent, reset, agentEventData); }

		/// <summary>Calls the reset forward handed to the base SetResetForward under slot id, if there is one.</summary>
		public void ResetSlot(int id, IAgent agent, object data) { Delegate d; if (m_Forwards.Reset.TryGetValue(id, out d)) CallReset(agent, d, data); }

		void CallReset(IAgent agent, Delegate d, object data)
		{
			if (d is ResetForward) ((ResetForward)d)(agent, this, data);
			else if (d is ResetForwardShort) ((ResetForwardShort)d)(agent, this, stringParameter, floatParameter, data);
			else if (d is ResetForwardProperty) ((ResetForwardProperty)d)(agent, this, new IAgent.Property(d.Method.Name), data);
		}

		// ---- binding ----

		protected Delegate ReflectFunction(object target, string name, Type type) { return BehaveUtility.GetDelegate(name, type, target); }

		public static TickForward CreateInitForward(object target, string name) { return (TickForward)BehaveUtility.GetDelegate(name, typeof(TickForward), target); }
		public static TickForwardShort CreateInitForwardShort(object target, string name) { return (TickForwardShort)BehaveUtility.GetDelegate(name, typeof(TickForwardShort), target); }
		public static TickForward CreateTickForward(object target, string name) { return (TickForward)BehaveUtility.GetDelegate(name, typeof(TickForward), target); }
		public static TickForwardShort CreateTickForwardShort(object target, string name) { return (TickForwardShort)BehaveUtility.GetDelegate(name, typeof(TickForwardShort), target); }
		public static TickForwardProperty CreateTickForwardProperty(object target, string name) { return (TickForwardProperty)BehaveUtility.GetDelegate(name, typeof(TickForwardProperty), target); }
		public static ResetForward CreateResetForward(object target, string name) { return (ResetForward)BehaveUtility.GetDelegate(name, typeof(ResetForward), target); }
		public static ResetForwardShort CreateResetForwardShort(object target, string name) { return (ResetForwardShort)BehaveUtility.GetDelegate(name, typeof(ResetForwardShort), target); }
		public static ResetForwardProperty CreateResetForwardProperty(object target, string name) { return (ResetForwardProperty)BehaveUtility.GetDelegate(name, typeof(ResetForwardProperty), target); }

		/// <summary>
		/// Binds one method of the reflected target into the slot its signature fits: the init slots
		/// for a name starting "Init", else the tick slots; reset forms into the reset slots.
		/// </summary>
		protected void ReflectContextForward(MethodInfo method, ParameterInfo[] parameters, ref TickForward init, ref TickForwardShort initShort, ref TickForward tick, ref TickForwardShort tickShort, ref TickForwardProperty tickProperty, ref ResetForward reset, ref ResetForwardShort resetShort, ref ResetForwardProperty resetProperty)
		{
			object target = method.IsStatic ? null : m_ReflectTarget;
			bool isInit = method.Name.StartsWith("Init");
			Delegate d;
			if ((d = Binding.Bind(typeof(TickForward), target, method)) != null) { if (isInit) init = (TickForward)d; else tick = (TickForward)d; }
			else if ((d = Binding.Bind(typeof(TickForwardShort), target, method)) != null) { if (isInit) initShort = (TickForwardShort)d; else tickShort = (TickForwardShort)d; }
			else if ((d = Binding.Bind(typeof(TickForwardProperty), target, method)) != null) tickProperty = (TickForwardProperty)d;
			else if ((d = Binding.Bind(typeof(ResetForward), target, method)) != null) reset = (ResetForward)d;
			else if ((d = Binding.Bind(typeof(ResetForwardShort), target, method)) != null) resetShort = (ResetForwardShort)d;
			else if ((d = Binding.Bind(typeof(ResetForwardProperty), target, method)) != null) resetProperty = (ResetForwardProperty)d;
		}

		protected void ReflectDecoratorForward(MethodInfo method, ParameterInfo[] parameters, ref TickForward init, ref TickForwardShort initShort, ref TickForward tick, ref TickForwardShort tickShort, ref TickForwardProperty tickProperty, ref ResetForward reset, ref ResetForwardShort resetShort, ref ResetForwardProperty resetProperty)
		{
			ReflectContextForward(method, parameters, ref init, ref initShort, ref tick, ref tickShort, ref tickProperty, ref reset, ref resetShort, ref resetProperty);
		}

	}
}

namespace Behave.Runtime.Extensions
{
	public static class Binding
	{
		/// <summary>A delegate of type for method on target, or null when the signature does not fit.</summary>
		public static Delegate Bind(Type type, object target, MethodInfo method)
		{
			if (!method.IsStatic && target == null) return null;
			return method.IsStatic ? Delegate.CreateDelegate(type, method, false) : Delegate.CreateDelegate(type, target, method, false);
		}
	}
}

namespace Behave.Runtime.Core
{
	/// <summary>Reset forwards handed to the Tree base, by id.</summary>
	public class ForwardTable
	{
		public readonly Dictionary<int, Delegate> Reset = new Dictionary<int, Delegate>();
	}
}
