using UnityEngine;
using RAIN.Core;

namespace RAIN.Motion.Instantaneous
{
	/// <summary>
	/// Has no tuning values, unlike SB_Arrive, which wraps it.
	/// </summary>
	public class SB_Seek : SteeringBehavior
	{
		public SB_Seek()
		{
		}
	}
}
