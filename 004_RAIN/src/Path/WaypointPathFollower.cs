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

		public const string ACTION_NAME = "WaypointPathFollower";

		FollowPath followPath;
		public override void SetActionContext (Action.ActionContext context)
		{
			
		}
	}
}
#pragma warning restore 1591
