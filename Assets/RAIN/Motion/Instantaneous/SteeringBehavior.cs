using System.Collections.Generic;
using UnityEngine;
using RAIN.Core;

namespace RAIN.Motion.Instantaneous
{
	/// <summary>
	/// Base type of every SB_ behaviour, and concrete, so it can be created directly.
	/// </summary>
	public class SteeringBehavior
	{
		public SteeringBehavior()
		{
		}

		/// <summary>
		/// The velocity and angular velocity (degrees per second about each axis) that move the agent
		/// toward the target, or away from the obstacles; the base behaviour asks for none.
		/// </summary>
		public virtual Steering Steer(Kinematic agent, Kinematic target, ICollection<PhysicalEntity> obstacles)
		{
			return new Steering();
		}
	}
}
