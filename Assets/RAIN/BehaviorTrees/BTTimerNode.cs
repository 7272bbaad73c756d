#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Action;
using RAIN.Belief;

namespace RAIN.BehaviorTrees
{
	/// <summary>
	/// <para>Stops the execution of a tree for an amount of time. The tree fails while the
	/// timer is running.  This is an stateful node, which means that it "remembers" how
	/// long it has been waiting after each run.</para>
	/// </summary>
	public class BTTimerNode : BTNode
	{
		
	    ///The identifier for the BTTimerNode class
	    public const string NODETYPE = "timer";

	    public BTTimerNode(string nodeName) : base(nodeName) {}
	
	    /// <summary>
	    /// Time to wait; with 0 the timer does not hold the tree.
	    /// </summary>
	    public float waitTime = 0;
	
	    /// <summary>
	    /// Time waited so far, kept between runs.
	    /// </summary>
	    float _elapsedTime;
	    bool _noWait = false;

	    public override void Start(Agent agent)
	    {
	        _noWait = waitTime <= 0;
	    }

	    /// <summary>
	    /// Fails until waitTime has passed over its runs, then succeeds once and starts waiting again.
	    /// </summary>
	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        if (_noWait) return ActionResult.SUCCESS;
	        _elapsedTime += deltaTime;
	        if (_elapsedTime < waitTime) return ActionResult.FAILURE;
	        _elapsedTime = 0;
	        return ActionResult.SUCCESS;
	    }
		
	}
}
#pragma warning restore 1591
