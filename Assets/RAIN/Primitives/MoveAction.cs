/*
 * Action that walks the agent to a target with the RAINPathManager on its avatar. Start saves the
 * agent's speed and rotation limits and applies moveSpeed and lookSpeed; Stop puts the saved
 * values back, so Stop must follow a Start. A named context variable, when set, overrides the
 * fixed move or look target on every tick.
 */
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
	    
	    bool actionFailed;
	    /// <summary>
	    /// The agent's own limits, saved in Start for Stop to restore.
	    /// </summary>
	    float maxSpeed, maxRotationRate;

	    /// <summary>
	    /// An animation override asks the avatar's animation handler to move with that animation.
	    /// </summary>
	    public override void Start(Agent agent)
	    {
	        actionFailed = false;
	        maxSpeed = agent.Kinematic.MaxSpeed;
	        maxRotationRate = agent.Kinematic.MaxRotationRate;
	        // A value of 0 or less keeps the agent's own limit.
	        if (moveSpeed > 0) agent.Kinematic.MaxSpeed = moveSpeed;
	        if (lookSpeed > 0) agent.Kinematic.MaxRotationRate = lookSpeed;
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
	        MoveLookTarget target = Target(moveTarget, moveContextVariableName);
	        // Looked up again on each tick, so a path manager added or removed mid-run is noticed.
	        RAINPathManager pathManager = agent.Avatar.GetComponentInChildren<RAINPathManager>();
	        if (target == null || pathManager == null)
	            return ActionResult.FAILURE;
	        agent.MoveTarget = target;
	        // The look target may end up null, when neither the variable nor the lookTarget field
	        // gives one.
	        agent.LookTarget = Target(lookTarget, lookContextVariableName);
	        PathBase path;
	        // Failure needs both a false return and NoPath; a false return with NoPath unset keeps
	        // the action running.
	        actionFailed = !pathManager.GetPathToMoveTarget(agent, deltaTime, true, out path) && pathManager.NoPath;
	        if (actionFailed)
	            return ActionResult.FAILURE;
	        SimplePath found = path as SimplePath;
	        // Only a SimplePath can finish the move: with closeEnoughDistance 0.5, being 0.4 from
	        // its last waypoint gives SUCCESS, while 0.6 gives RUNNING.
	        if (found == null || Vector3.Distance(agent.Kinematic.Position, found.GetWaypointPosition(found.GetWaypointCount() - 1)) > pathManager.closeEnoughDistance)
	            return ActionResult.RUNNING;
	        return ActionResult.SUCCESS;
	    }

	    public override void Stop(Agent agent)
	    {
	        agent.Kinematic.MaxSpeed = maxSpeed;
	        agent.Kinematic.MaxRotationRate = maxRotationRate;
	    }

	    MoveLookTarget Target(MoveLookTarget target, string variableName)
	    {
	        if (string.IsNullOrEmpty(variableName))
	            return target;
	        object item = actionContext.GetContextItem<object>(variableName);
	        // Only a GameObject or Vector3 in the context becomes a target; anything else,
	        // including a missing item, gives null.
	        return item is GameObject ? new MoveLookTarget((GameObject)item) : item is Vector3 ? new MoveLookTarget((Vector3)item) : null;
	    }
	}
}
#pragma warning restore 1591
