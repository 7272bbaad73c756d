#pragma warning disable 1591
using UnityEngine;

using RAIN.Action;
using RAIN.Motion;
using RAIN.Animation;
using RAIN.Sensors;
using RAIN.Core;
using RAIN.Path;
using System;

namespace RAIN.Primitives
{
	public class MoveAction : Action.Action
	{
	    public string moveContextVariableName;
	    public string lookContextVariableName;
	    public MoveLookTarget moveTarget;
	    public MoveLookTarget lookTarget;
	    public float moveSpeed;
	    public float lookSpeed;
	    public string animationOverride;
	    public float animationOverrideBaseSpeed;
	    public int animationOverrideLayer;
	    public WrapMode animationOverrideWrapMode;
	    
	    /// <summary>
	    /// Set when the move cannot complete, so the action can report failure.
	    /// </summary>
	    bool actionFailed;

	    /// <summary>
	    /// An animation override asks the avatar's animation handler to move with that animation.
	    /// </summary>
	    public override void Start(Agent agent)
	    {
	        actionFailed = false;
	        IAnimationRequestHandler handler = agent.Avatar.GetComponent<IAnimationRequestHandler>();
	        if (!string.IsNullOrEmpty(animationOverride) && handler != null)
	            handler.HandleAIAnimationStateMovementOverride(new AnimationParams(animationOverride, AnimationPlayRequest.START, animationOverrideBaseSpeed, animationOverrideLayer, animationOverrideWrapMode, 0f));
	    }

	    /// <summary>
	    /// Moves the agent along its path manager's path to moveTarget, or to the object or position in
	    /// the context variable moveContextVariableName names: SUCCESS within closeEnoughDistance of the
	    /// path's end, FAILURE when there is no target or no path, else RUNNING.
	    /// </summary>
	    public override ActionResult Execute(Agent agent, float deltaTime)
	    {
	        MoveLookTarget target = moveTarget;
	        if (!string.IsNullOrEmpty(moveContextVariableName))
	        {
	            object item = actionContext.GetContextItem<object>(moveContextVariableName);
	            target = item is GameObject ? new MoveLookTarget((GameObject)item) : item is Vector3 ? new MoveLookTarget((Vector3)item) : null;
	        }
	        RAINPathManager pathManager = agent.Avatar.GetComponentInChildren<RAINPathManager>();
	        if (target == null || pathManager == null)
	            return ActionResult.FAILURE;
	        agent.MoveTarget = target;
	        PathBase path;
	        actionFailed = !pathManager.GetPathToMoveTarget(agent, deltaTime, true, out path) && pathManager.NoPath;
	        if (actionFailed)
	            return ActionResult.FAILURE;
	        SimplePath found = path as SimplePath;
	        if (found == null || Vector3.Distance(agent.Kinematic.Position, found.GetWaypointPosition(found.GetWaypointCount() - 1)) > pathManager.closeEnoughDistance)
	            return ActionResult.RUNNING;
	        return ActionResult.SUCCESS;
	    }
	}
}
#pragma warning restore 1591
