// Stands in for the behaviour-tree runtime the generated trees are built against (namespace Behave.Runtime):
// results, the six forward delegates, the agent interface and the agent calls the trees make.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Behave.Runtime
{
	public enum BehaveResult { Running, Success, Failure }

	// One shape for every forward: the agent first, then the tree that asks.
	public delegate BehaveResult TickForward(IAgent agent, Tree sender, object data);
	public delegate BehaveResult TickForwardShort(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data);
	public delegate BehaveResult TickForwardProperty(IAgent agent, Tree sender, IAgent.Property property, object data);
	public delegate void ResetForward(IAgent agent, Tree sender, object data);
	public delegate void ResetForwardShort(IAgent agent, Tree sender, string stringParameter, float floatParameter, object data);
	public delegate void ResetForwardProperty(IAgent agent, Tree sender, IAgent.Property property, object data);

	/// <summary>The creature a tree drives: it acts on a tick, clears itself on a reset and picks a priority.</summary>
	public interface IAgent
	{
		BehaveResult Tick(Tree sender, bool init);
		void Reset(Tree sender);
		int SelectTopPriority(Tree sender, params int[] ids);

		/// <summary>Names the action or decorator a property-form forward is called for.</summary>
		public class Property
		{
			public readonly string Name;
			public Property(string name) { Name = name; }
		}
	}

	/// <summary>Data handed to a property-form handler.</summary>
	public interface ITickData<T>
	{
	}

	/// <summary>
	/// Agent calls beyond IAgent's three, answered by the runtime's meaning of the call.
	/// </summary>
	public static class AgentExtensions
	{
		static readonly ConditionalWeakTable<IAgent, Dictionary<Type, Runnables.Context>> s_Contexts = new ConditionalWeakTable<IAgent, Dictionary<Type, Runnables.Context>>();

		/// <summary>A float of the agent's by name; 0, as the agents here name none.</summary>
		public static float FloatProperty(this IAgent agent, string name) { return 0f; }

		/// <summary>The number of loop rounds the agent wants now; no rounds, as the agents here say none.</summary>
		public static int ReCalculateLoopRange(this IAgent agent) { return 0; }

		/// <summary>The subtree the agent forwards to under this id; null, as the agents here forward none.</summary>
		public static Tree GetForwardAsTree(this IAgent agent, int id) { return null; }

		/// <summary>The context the trees of this agent share for the context enum T; made on first use.</summary>
		public static Runnables.Context GetCtx<T>(this IAgent agent)
		{
			Dictionary<Type, Runnables.Context> byType = s_Contexts.GetOrCreateValue(agent);
			Runnables.Context ctx;
			if (!byType.TryGetValue(typeof(T), out ctx)) byType[typeof(T)] = ctx = new Runnables.Context();
			return ctx;
		}

		/// <summary>The engine object's id for a component agent, else the object's identity hash.</summary>
		public static int GetInstanceID(this IAgent agent)
		{
			UnityEngine.Object obj = agent as UnityEngine.Object;
			return obj != null ? obj.GetInstanceID() : RuntimeHelpers.GetHashCode(agent);
		}
	}

	public static class BehaveUtility
	{
		/// <summary>
		/// A delegate of the given type from target: a method of that name that binds to the type;
		/// null when none does.
		/// </summary>
		public static Delegate GetDelegate(string name, Type type, object target)
		{
			if (target == null) return null;
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
			foreach (MethodInfo mi in target.GetType().GetMethods(all))
			{
				if (mi.Name != name) continue;
				Delegate d = Extensions.Binding.Bind(type, target, mi);
				if (d != null) return d;
			}
			return null;
		}
	}

	/// <summary>
	/// What the runtime knows of a library by name. A library is registered, with Init set, when
	/// one of its trees is first reset; reading an unregistered name throws.
	/// </summary>
	public class TreePrototype
	{
		public bool Init;

		public static readonly Dictionary<string, TreePrototype> TreeTable = new Dictionary<string, TreePrototype>();
	}
}

namespace Behave.Runtime.Runnables
{
	/// <summary>The state the component trees of one agent share.</summary>
	public class Context
	{
		public float MoveTimer, aiMoveTimer, bodyGetTickTime, bodyTimer, explodeTimer, getTickTimeAi, getTickTimeExp, getTickTimeFleeTarget, getTickTimeOff, getTickTimePlayerBeh, getTickTimePlayerLook, getTickTimeStopping, getTickTimeTeleport, headBottomTimer, headGetTickTime, headTopTimer, hideTimer, petLoseExpPerSecond, prevIdle, speedMultiplier, stoppingTimer;
		public int bodyRandom, headRandom, randomIdx_target;
		public object closestTarget_target, closestTarget_targetBook;
	}
}

namespace Behave.Runtime.Handlers
{
	/// <summary>A registered node reset, called with no arguments.</summary>
	public delegate void ResetHandler();
}
