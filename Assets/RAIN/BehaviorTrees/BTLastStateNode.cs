#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Action;
using RAIN.Belief;

namespace RAIN.BehaviorTrees
{
	/// <summary>
	/// Returns the last state that its child ran, this does not interrupt it's child if 
	/// the child is yielding.
	/// </summary>
	public class BTLastStateNode : BTDecoratorNode
	{
		
	    /// The identifier for the BTLastStateNode class
	    public const string NODETYPE = "laststate";

	    public BTLastStateNode(string nodeName) : base(nodeName) {}
	
	    /// <summary>
	    /// Holds the child's most recent result, which this node returns.
	    /// </summary>
	    public ActionResult lastState;

	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        ActionResult result = childNode.Run(agent, deltaTime);
	        if (result != ActionResult.RUNNING) lastState = result;
	        return lastState;
	    }

	    /// <summary>
	    /// A yielding child is not interrupted: it goes on at the next tick.
	    /// </summary>
	    public override void Stop(Agent agent)
	    {
	    }
	}
}
#pragma warning restore 1591
