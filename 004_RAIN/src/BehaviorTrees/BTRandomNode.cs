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
	}
}
#pragma warning restore 1591
