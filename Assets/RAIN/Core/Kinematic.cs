/*
 * Integrates an agent's motion. Position and Euler orientation advance from velocity and angular
 * velocity, which advance from the accelerations, each bounded by its maximum. Speed stays equal
 * to the velocity's length whenever velocity is set through Velocity, SetVelocity or Update. The
 * maxY flag decides whether the velocity and acceleration caps measure the full vector or only its
 * x and z, leaving y free. Rotation caps always use the full vector.
 */
namespace RAIN.Core
{
	using UnityEngine;
	
	public class Kinematic
	{
		// Movement members
		float speed;
		
		float maxSpeed;
		float maxRotationRate;
		float maxAcceleration;
		float maxAngularAcceleration;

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
			// Setting the velocity also updates speed, so Speed never lags it.
			set { velocity = value; speed = value.magnitude; }
		}
		
		/// <summary>
		/// Read-only; it changes only when velocity is set.
		/// </summary>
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
			this.acceleration = acceleration;
			this.angularAcceleration = angularAcceleration;
		}

		public void SetVelocity(Vector3 velocity, Vector3 rotation)
		{
			this.velocity = velocity;
			this.rotation = rotation;
			speed = velocity.magnitude;
		}
	
		public void SetAngularVelocity(Vector3 rotation)
		{
			// Changes rotation only; velocity and speed keep their values.
			this.rotation = rotation;
		}

		/// <summary>
		/// With reduceExisting set, the existing velocity is reduced before the new one is added.
		/// It keeps only what the new one leaves free below MaxSpeed and MaxRotationRate.
		/// </summary>
		public void AddVelocity(Vector3 velocity, Vector3 rotation, bool reduceExisting)
		{
			if (reduceExisting)
			{
				// Example: maxSpeed 5, current velocity (4,0,0), adding (3,0,0). The added length
				// 3 leaves room for 2, so the existing velocity is cut to (2,0,0) and the result
				// is (5,0,0).
				Vector3 added = maxY ? velocity : new Vector3(velocity.x, 0f, velocity.z);
				this.velocity = Cap(this.velocity, Mathf.Max(0f, maxSpeed - added.magnitude));
				this.rotation = Vector3.ClampMagnitude(this.rotation, Mathf.Max(0f, maxRotationRate - rotation.magnitude));
			}
			// Without reduceExisting the sum is not capped here; the next Update caps it.
			SetVelocity(this.velocity + velocity, this.rotation + rotation);
		}

		public void Update(float deltaTime)
		{
			// Acceleration is capped before it is scaled by deltaTime, and the new velocity is
			// capped again. Example: with MaxAcceleration 2, acceleration (0,0,10) and deltaTime
			// 0.5, the velocity gains (0,0,1).
			velocity = Cap(velocity + Cap(acceleration, maxAcceleration) * deltaTime, maxSpeed);
			rotation = Vector3.ClampMagnitude(rotation + Vector3.ClampMagnitude(angularAcceleration, maxAngularAcceleration) * deltaTime, maxRotationRate);
			speed = velocity.magnitude;
			// Position moves with the new, already capped velocity.
			position += velocity * deltaTime;
			orientation += rotation * deltaTime;
			// Mathf.Repeat wraps each angle into the range from 0 up to MathUtils.CIRCLE, so an
			// angle a little past the circle comes back near 0 and a small negative one ends just
			// below it.
			orientation = new Vector3(Mathf.Repeat(orientation.x, MathUtils.CIRCLE), Mathf.Repeat(orientation.y, MathUtils.CIRCLE), Mathf.Repeat(orientation.z, MathUtils.CIRCLE));
		}

		// Caps the vector's length, or only its horizontal part unless the max applies to y.
		private Vector3 Cap(Vector3 v, float max)
		{
			if (maxY) return Vector3.ClampMagnitude(v, max);
			// Only the horizontal part is capped: v (0,-10,4) with max 2 becomes (0,-10,2).
			Vector3 flat = Vector3.ClampMagnitude(new Vector3(v.x, 0f, v.z), max);
			return new Vector3(flat.x, v.y, flat.z);
		}
	}
}
