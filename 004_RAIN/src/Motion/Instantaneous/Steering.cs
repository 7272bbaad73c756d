using UnityEngine;

namespace RAIN.Motion.Instantaneous
{
	/// <summary>
	/// Zero has a private setter, so only this class can assign it; callers should treat it as
	/// shared.
	/// </summary>
	public class Steering
	{
		public static Steering Zero { get; private set; }

		public Steering()
		{
		}

		/// <summary>
		/// Write-only: there is no getter on this property.
		/// </summary>
		public Vector3 Velocity
		{
			set
			{
			}
		}

		public Vector3 AngularVelocity
		{
			set
			{
			}
		}
	}
}
