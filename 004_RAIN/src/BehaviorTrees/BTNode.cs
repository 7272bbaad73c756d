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

		public BTNode(string nodeName) : base()
		{
		}

		/// <summary>
		/// Nodes with children override this so the whole subtree gets the same context.
		/// </summary>
		public override void SetActionContext(ActionContext context)
		{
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
