#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Action;


using RAIN;

namespace RAIN.BehaviorTrees
{
	/// <summary>
	/// <para>The BTRandomNode executes it's children in a random order, when a child fails it will continue executing 
	/// the rest of the children.  The node will fail if all children fail.  This node is stateful and will "remember"
	/// where it is in the order of it's children, this way each child only gets executed once, in a random order.  This
	/// node is similar to the BTSelectorNode, with the difference being that the BTSelectorNode iterates in order of 
	/// it's children and succeeds when one succeeds, while the BTRandomNode iterates in a random order of it's children
	/// and fails when all of it's children fail. </para>
	/// <para>The children can be Actions or BehaviorNode types.</para>
	/// <para>Composite Node.</para>
	/// </summary>
	public class BTRandomNode : BTNode
	{
	
	    /// The name of this class
	    public const string NODETYPE = "random";

	    public BTRandomNode(string nodeName) : base(nodeName) {}
	
	    /// <summary>
	    /// The child that is currently running, so the random order resumes from it on the next
	    /// tick.
	    /// </summary>
	    BTNode _myChild;
	    /// <summary>
	    /// The children not yet tried in this run.
	    /// </summary>
	    System.Collections.Generic.List<BTNode> _untried;

	    public override void AddChild(BTNode child)
	    {
	        _children.Add(child);
	    }

	    public override void Start(Agent agent)
	    {
	        _untried = new System.Collections.Generic.List<BTNode>(_children);
	        _myChild = null;
	    }

	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        while (_myChild != null || _untried.Count > 0)
	        {
	            if (_myChild == null)
	            {
	                _myChild = _untried[Random.Range(0, _untried.Count)];
	                _untried.Remove(_myChild);
	            }
	            ActionResult result = _myChild.Run(agent, deltaTime);
	            if (result != ActionResult.FAILURE) return result;
	            _myChild = null;
	        }
	        return ActionResult.FAILURE;
	    }
	}
}
#pragma warning restore 1591
