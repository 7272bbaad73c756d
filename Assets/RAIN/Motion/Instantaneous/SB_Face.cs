/*
 * Faces the agent toward the target's position by making a kinematic whose yaw points there and
 * passing it to an SB_Align with the same timing and radii.
 */
using UnityEngine;
using RAIN.Core;

namespace RAIN.Motion.Instantaneous
{
	public class SB_Face : SteeringBehavior
	{
		SB_Align _align;

		public SB_Face(float timeToTarget, float slowRadius, float closeEnoughRadius)
		{
			_align = new SB_Align(timeToTarget, slowRadius, closeEnoughRadius);
		}

		/// <summary>
		/// Aligns with the heading that points at the target.
		/// </summary>
		public override Steering Steer(Kinematic agent, Kinematic target, System.Collections.Generic.ICollection<PhysicalEntity> obstacles)
		{
			Vector3 direction = target.Position - agent.Position;
			// With the target straight above or below, or at the same spot, there is no heading
			// and so no turn.
			if (direction.x == 0 && direction.z == 0)
				return new Steering();
			Kinematic heading = new Kinematic();
			// Atan2(x, z) measures yaw from +z toward +x, Unity's forward: direction (1, 0, 1)
			// gives 45 degrees.
			heading.Orientation = new Vector3(0, Mathf.Atan2(direction.x, direction.z) * Mathf.Rad2Deg, 0);
			return _align.Steer(agent, heading, obstacles);
		}
	}
}
