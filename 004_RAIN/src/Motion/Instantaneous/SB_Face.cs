using UnityEngine;
using RAIN.Core;

namespace RAIN.Motion.Instantaneous
{
	/// <summary>
	/// Built from an SB_Align and takes the same three parameters as SB_Align's constructor.
	/// </summary>
	public class SB_Face : SteeringBehavior
	{
		SB_Align _align;

		public SB_Face(float timeToTarget, float slowRadius, float closeEnoughRadius)
		{
		}
	}
}
