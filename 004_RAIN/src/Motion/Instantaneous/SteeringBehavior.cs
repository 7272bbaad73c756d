using UnityEngine;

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
	}
}
