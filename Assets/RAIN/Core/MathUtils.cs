/*
 * Float constants for a full and half turn, in radians and degrees, each with its negative; the
 * radian values are double results cast to float.
 */
#pragma warning disable 1591
using UnityEngine;

namespace RAIN.Core
{
	/// <summary>
	/// Some little math tools.
	/// </summary>
	public static class MathUtils
	{
		public const float TWOPI = (float)(2*System.Math.PI);
		public const float MINUSTWOPI = (float)(-2*System.Math.PI);
		
		public const float CIRCLE = 360;
		public const float MINUSCIRCLE = -360;
		
		public const float HALFCIRCLE = 180;
		public const float MINUSHALFCIRCLE = -180;
	}
}
#pragma warning restore 1591
