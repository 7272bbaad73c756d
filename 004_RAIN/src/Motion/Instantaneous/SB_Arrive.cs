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
		}
	}
}
