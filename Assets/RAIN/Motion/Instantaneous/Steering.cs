/*
 * Carries a steering behaviour's result, a linear and an angular velocity, both zero until set.
 */
using UnityEngine;

namespace RAIN.Motion.Instantaneous
{
	public class Steering
	{
		/// <summary>
		/// One shared instance, made once by the static constructor.
		/// </summary>
		public static Steering Zero { get; private set; }

		private Vector3 _velocity, _angularVelocity;

		static Steering()
		{
			Zero = new Steering();
		}

		public Steering()
		{
		}

		public Vector3 Velocity
		{
			get
			{
				return _velocity;
			}
			set
			{
				_velocity = value;
			}
		}

		public Vector3 AngularVelocity
		{
			get
			{
				return _angularVelocity;
			}
			set
			{
				_angularVelocity = value;
			}
		}
	}
}
