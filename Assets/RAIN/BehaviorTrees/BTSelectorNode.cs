#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Action;


namespace RAIN.BehaviorTrees
{
	/// <summary>
	/// <para>BTSelectorNode iterates through its children, and once one you succeeds it succeeds, in
	/// other words if C1 succeeds for this node testRunning( C1, C2, C3) then node succeeds.  C2 
	/// and C3 would not be executed in this example.  If C1 Fails then testRunning( C2, C3 ) would
	/// be executed.  If all the children fail then this node fails, in the previous example, if
	/// testRunning( C2, C3 ) fails then this node fails.  A BTSelectorNode is similar to a BTRandomNode, 
	/// with the difference being that the BTRandomNode iterates in a random order of it's children and
	/// fails when all of it's children fail, and the BTSelectorNode goes in order of it's children and 
	/// succeeds when once of it's children succeeds. Children can be BehaviorNodes or Actions.</para>
	/// <para>Composite Node.</para>
	/// </summary>
	public class BTSelectorNode : BTNode
	{
	
	    ///The value for the typName for this <see cref="RAIN.BehaviorTrees.BTSelectorNode"/>.
	    public const string NODETYPE = "selector";

	    public BTSelectorNode(string nodeName) : base(nodeName) {}
	
	    /// <summary>
	    /// Index of the child that runs next; it is kept between ticks.
	    /// </summary>
	    int _currentChild;

	    public override void AddChild(BTNode child)
	    {
	        _children.Add(child);
	    }

	    public override void Start(Agent agent)
	    {
	        _currentChild = 0;
	    }

	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        for (; _currentChild < _children.Count; _currentChild++)
	        {
	            ActionResult result = _children[_currentChild].Run(agent, deltaTime);
	            if (result != ActionResult.FAILURE) return result;
	        }
	        return ActionResult.FAILURE;
	    }
	}
}
#pragma warning restore 1591
