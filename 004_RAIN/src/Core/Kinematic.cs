namespace RAIN.Core
{
	using UnityEngine;
	
	/// <summary>
	/// Holds movement state; the Max values cap speed, rotation and acceleration each Update.
	/// </summary>
	public class Kinematic
	{
		// Movement members
		float speed;
		
		float maxSpeed;
		float maxRotationRate;
		float maxAcceleration;
		float maxAngularAcceleration;

		/// <summary>
		/// When false, the maximum values apply only to horizontal movement.
		/// </summary>
		bool maxY;
		bool maxLocked;
		
		public Kinematic() {}

		public Kinematic(Kinematic kcopy) {}

		public Vector3 Position
		{
			set {}
		}
		
		public Vector3 Orientation
		{
			set {}
		}
		
		public Vector3 Velocity
		{
			set {}
		}
		
		public float Speed
		{
			get { return speed; }
		}
		
		public Vector3 Rotation
		{
			set {}
		}
		
		public Vector3 Acceleration
		{
			set {}
		}
		
		public Vector3 AngularAcceleration
		{
			set {}
		}

		public bool MaxAppliesToY
		{
			set {}
		}

        public float MaxSpeed
        {
            set {}
        }

		public float MaxRotationRate
		{
			set {}
		}

		public float MaxAcceleration
		{
			set {}
		}

		public float MaxAngularAcceleration
		{
			set {}
		}

		public float StepUpHeight
		{
			set {}
		}

		public void SetForces(Vector3 acceleration, Vector3 angularAcceleration)
		{
		}

		public void SetVelocity(Vector3 velocity, Vector3 rotation)
		{
		}
	
		public void SetAngularVelocity(Vector3 rotation)
		{
		}

		/// <summary>
		/// With reduceExisting set, the existing velocity is reduced before the new one is added.
		/// </summary>
		public void AddVelocity(Vector3 velocity, Vector3 rotation, bool reduceExisting)
		{
		}

		/// <summary>
		/// Moves the state forward by deltaTime, with the caps applied.
		/// </summary>
		public void Update(float deltaTime)
		{
		}
	}
}
