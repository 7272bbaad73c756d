/*
 * Adapts a FollowPath to the Action interface. SetActionContext creates it once and hands it this
 * action's move and target-choosing actions and the context. Start, Execute and Stop then forward
 * to it.
 */
#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Animation;
using RAIN.Motion;
using System;
using RAIN;

namespace RAIN.Path
{
	public class WaypointPathFollower:Action.Action
	{
		/// <summary>
		/// Action that picks the next target along the path.
		/// </summary>
		public Action.Action chooseMoveTargetAction;
		public MoveToTarget moveAction = new MoveToTarget();

		public const string ACTION_NAME = "WaypointPathFollower";

		FollowPath followPath;
		/// <summary>
		/// Must run before Start, Execute or Stop, which use followPath without a null check. Later
		/// edits to the two action fields reach followPath only through another call here.
		/// </summary>
		public override void SetActionContext (Action.ActionContext context)
		{
			base.SetActionContext(context);
			if (followPath == null)
				followPath = new FollowPath();
			followPath.moveAction = moveAction;
			followPath.chooseAction = chooseMoveTargetAction;
			followPath.SetActionContext(context);
		}

		public override void Start (Agent agent)
		{
			followPath.Start(agent);
		}

		public override ActionResult Execute (Agent agent, float deltaTime)
		{
			return followPath.Execute(agent, deltaTime);
		}

		public override void Stop (Agent agent)
		{
			followPath.Stop(agent);
		}
	}
}
#pragma warning restore 1591
