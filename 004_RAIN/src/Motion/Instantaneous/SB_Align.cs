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
		}
	}
}
