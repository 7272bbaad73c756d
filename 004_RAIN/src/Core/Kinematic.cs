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

		Vector3 position;
		Vector3 orientation;
		Vector3 velocity;
		Vector3 rotation;
		Vector3 acceleration;
		Vector3 angularAcceleration;
		float stepUpHeight;
		
		public Kinematic() {}

		public Kinematic(Kinematic kcopy) {}

		public Vector3 Position
		{
			get { return position; }
			set { position = value; }
		}
		
		public Vector3 Orientation
		{
			get { return orientation; }
			set { orientation = value; }
		}
		
		public Vector3 Velocity
		{
			get { return velocity; }
			set { velocity = value; }
		}
		
		public float Speed
		{
			get { return speed; }
		}
		
		public Vector3 Rotation
		{
			get { return rotation; }
			set { rotation = value; }
		}
		
		public Vector3 Acceleration
		{
			get { return acceleration; }
			set { acceleration = value; }
		}
		
		public Vector3 AngularAcceleration
		{
			get { return angularAcceleration; }
			set { angularAcceleration = value; }
		}

		public bool MaxAppliesToY
		{
			get { return maxY; }
			set { maxY = value; }
		}

        public float MaxSpeed
        {
            get { return maxSpeed; }
            set { maxSpeed = value; }
        }

		public float MaxRotationRate
		{
			get { return maxRotationRate; }
			set { maxRotationRate = value; }
		}

		public float MaxAcceleration
		{
			get { return maxAcceleration; }
			set { maxAcceleration = value; }
		}

		public float MaxAngularAcceleration
		{
			get { return maxAngularAcceleration; }
			set { maxAngularAcceleration = value; }
		}

		public float StepUpHeight
		{
			get { return stepUpHeight; }
			set { stepUpHeight = value; }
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
