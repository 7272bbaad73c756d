/*
 * Heads straight at the target at the agent's full MaxSpeed, with no slowing and no turning. At
 * the target's own position the normalized direction is zero, so the velocity is too.
 */
using UnityEngine;
using RAIN.Core;

namespace RAIN.Motion.Instantaneous
{
	public class SB_Seek : SteeringBehavior
	{
		public SB_Seek()
		{
		}

		public override Steering Steer(Kinematic agent, Kinematic target, System.Collections.Generic.ICollection<PhysicalEntity> obstacles)
		{
			Steering steering = new Steering();
			steering.Velocity = (target.Position - agent.Position).normalized * agent.MaxSpeed;
			return steering;
		}
	}
}
