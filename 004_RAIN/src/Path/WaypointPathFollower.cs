#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Animation;
using RAIN.Locomotion;
using RAIN.Motion;
using RAIN.Navigation.Graph;
using RAIN.Entities;
using System;
using RAIN.Representation;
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
