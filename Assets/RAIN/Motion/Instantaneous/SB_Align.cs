using UnityEngine;

namespace RAIN.Motion.Instantaneous
{
	/// <summary>
	/// Its three settings match those of SB_Arrive, which keeps their tuning parallel.
	/// </summary>
	public class SB_Align : SteeringBehavior
	{
		private float _timeToTarget, _slowRadius, _closeEnoughRadius;

		public SB_Align(float timeToTarget, float slowRadius, float closeEnoughRadius)
		{
			_timeToTarget = timeToTarget;
			_slowRadius = slowRadius;
			_closeEnoughRadius = closeEnoughRadius;
		}

		/// <summary>
		/// Turns about y toward the target's orientation: full rate, slower inside the slow radius
		/// (degrees), none within the close-enough radius.
		/// </summary>
		public override Steering Steer(RAIN.Core.Kinematic agent, RAIN.Core.Kinematic target, System.Collections.Generic.ICollection<RAIN.Core.PhysicalEntity> obstacles)
		{
			Steering steering = new Steering();
			float difference = Mathf.DeltaAngle(agent.Orientation.y, target.Orientation.y);
			float angle = Mathf.Abs(difference);
			if (angle <= _closeEnoughRadius)
				return steering;
			float rate = agent.MaxRotationRate;
			if (angle < _slowRadius)
				rate *= angle / _slowRadius;
			if (_timeToTarget > 0)
				rate = Mathf.Min(rate, angle / _timeToTarget);
			steering.AngularVelocity = new Vector3(0, Mathf.Sign(difference) * rate, 0);
			return steering;
		}
	}
}
