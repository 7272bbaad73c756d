namespace RAIN.BehaviorTrees
{
	using System;
	using System.Collections.Generic;
	using RAIN.Action;
	using RAIN.Belief;
	using RAIN.Core;
	using UnityEngine;

	/// <summary>
	/// BTNode is the base class for all nodes in RAIN behavior trees.  Users that want to supply new behavior tree
	/// node types must inherit from this class.
	/// </summary>
	public abstract class BTNode : RAIN.Action.Action
	{
		/// <summary>
		/// The <see cref="RAIN.Belief.ConditionalExpression"/> used to determine whether or not to
		/// run this node.
		/// </summary>
		public ConditionalExpression precondition;
		/// <summary>
		/// Per-node flag that turns on diagnostic output for this node.
		/// </summary>
		public bool debug;
		[SerializeField]
		protected List<BTNode> _children;
		/// <summary>
		/// True between the Start and the Stop of a run that spans several ticks.
		/// </summary>
		private bool _running;
		/// <summary>
		/// How many nodes are running inside one another this tick: 1 in the root, 2 in its children.
		/// </summary>
		protected static int depth;

		public BTNode(string nodeName) : base()
		{
			actionName = nodeName;
			_children = new List<BTNode>();
		}

		/// <summary>
		/// Nodes with children override this so the whole subtree gets the same context.
		/// </summary>
		public override void SetActionContext(ActionContext context)
		{
			base.SetActionContext(context);
			foreach (BTNode child in _children) child.SetActionContext(context);
		}

		/// <summary>
		/// One tick of this node: a new run starts only if the precondition holds, and it stops when
		/// the result is not RUNNING.
		/// </summary>
		internal ActionResult Run(Agent agent, float deltaTime)
		{
			ActionResult result = ActionResult.FAILURE;
			if (_running || precondition == null || precondition.Evaluate(deltaTime, actionContext))
			{
				if (!_running) Start(agent);
				_running = true;
				depth++;
				try { result = Execute(agent, deltaTime); } finally { depth--; }
				if (result != ActionResult.RUNNING) Halt(agent);
			}
			if (debug) Debug.Log("BT " + actionName + ": " + result);
			return result;
		}

		/// <summary>
		/// Stops a run that is still going, as when a parent ends before this node did.
		/// </summary>
		internal void Halt(Agent agent)
		{
			if (!_running) return;
			_running = false;
			Stop(agent);
		}

		/// <summary>
		/// Ending a node ends the children it left running.
		/// </summary>
		public override void Stop(Agent agent)
		{
			foreach (BTNode child in _children) child.Halt(agent);
		}

		/// <summary>
		/// Since many nodes are leaf nodes and have no children, this no-op is here for those
		/// leaf nodes so that every node claims to have a child list.
		/// </summary>
		/// <param name="child"></param>
		public virtual void AddChild(BTNode child)
		{
		}

		/// <summary>
		/// Lets composite nodes reorder their children; leaf nodes need not do anything.
		/// </summary>
		public virtual void Sort()
		{
		}
	}
}
