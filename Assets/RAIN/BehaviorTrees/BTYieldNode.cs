#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Action;
using RAIN.Belief;

namespace RAIN.BehaviorTrees
{
	/// <summary>
	/// Causes a tree to yield.  Will only work in the root node of a tree.
	/// If added later in a tree, it will just run though.
	/// </summary>
	public class BTYieldNode : BTNode
	{
	
	    /// The value for the typeName for <see cref="BTYieldNode"/>
	    public const string NODETYPE = "yield";

	    public BTYieldNode(string nodeName) : base(nodeName) {}
	
	    /// <summary>
	    /// Records that the yield has already happened once.
	    /// </summary>
	    bool _runOnce;

	    /// <summary>
	    /// RUNNING on the first tick, so the tree gives up the frame, and SUCCESS on the next; below
	    /// the root's own children, SUCCESS at once.
	    /// </summary>
	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        _runOnce = !_runOnce && depth <= 2;
	        return _runOnce ? ActionResult.RUNNING : ActionResult.SUCCESS;
	    }
	}
}
#pragma warning restore 1591
