using UnityEngine;

using RAIN.Core;
using RAIN.Action;


namespace RAIN.BehaviorTrees
{
	/// <summary>
	/// <para>Composite Node and one of the three composite BehaviorNode classes
	/// that you set up a Behavior Tree with.  The BTSequencer will only run
	/// one child at a time, in order (like a command sequence).  If a child 
	/// fails, the sequence fails and no other nodes are tried.  If all the 
	/// children succeed then the sequence succeeds.  A sequence can also 
	/// have a sequencer as its child.
	/// </para>
	/// </summary>
	public class BTSequencerNode : BTNode
	{
	
	    /// The name of this class
	    public const string NODETYPE = "sequencer";

	    public BTSequencerNode(string nodeName) : base(nodeName) {}
	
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
	            if (result != ActionResult.SUCCESS) return result;
	        }
	        return ActionResult.SUCCESS;
	    }
	}
}
#pragma warning restore 1591
