using UnityEngine;
using RAIN.Core;

namespace RAIN.Motion.Instantaneous
{
	/// <summary>
	/// Holds an SB_Seek, so arriving is built on top of a plain seek.
	/// </summary>
	public class SB_Arrive : SteeringBehavior
	{
		float _timeToTarget, _slowRadius, _closeEnoughRadius;
		SB_Seek _seek;

		public SB_Arrive(float timeToTarget, float slowRadius, float closeEnoughRadius)
		{
			_timeToTarget = timeToTarget;
			_slowRadius = slowRadius;
			_closeEnoughRadius = closeEnoughRadius;
			_seek = new SB_Seek();
		}

		/// <summary>
		/// Seeks at full speed, slows in proportion inside the slow radius (and to cover the rest in
		/// timeToTarget), and stops within the close-enough radius.
		/// </summary>
		public override Steering Steer(Kinematic agent, Kinematic target, System.Collections.Generic.ICollection<PhysicalEntity> obstacles)
		{
			float distance = Vector3.Distance(agent.Position, target.Position);
			if (distance <= _closeEnoughRadius)
				return new Steering();
			float speed = agent.MaxSpeed;
			if (distance < _slowRadius)
				speed *= distance / _slowRadius;
			if (_timeToTarget > 0)
				speed = Mathf.Min(speed, distance / _timeToTarget);
			Steering steering = _seek.Steer(agent, target, obstacles);
			steering.Velocity = steering.Velocity.normalized * speed;
			return steering;
		}
	}
}
