#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Action;
using RAIN.Belief;

namespace RAIN.BehaviorTrees
{
	/// <summary>
	/// Repeats until the state provided becomes the state that the child returns. Yields 
	/// while it's child is running or yielding.
	/// </summary>
	public class BTRepeater : BTDecoratorNode
	{

	    /// The name of this class
	    public const string NODETYPE = "repeater";

	    public BTRepeater(string nodeName) : base(nodeName) {}
	
	    /// <summary>
	    /// The child's result that ends the repetition.
	    /// </summary>
	    public ActionResult repeatUntilState;

	    /// <summary>
	    /// One run of the child a tick; its result ends the repetition only when it is repeatUntilState.
	    /// </summary>
	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        ActionResult result = childNode.Run(agent, deltaTime);
	        return result == repeatUntilState ? result : ActionResult.RUNNING;
	    }
	}
}
#pragma warning restore 1591
