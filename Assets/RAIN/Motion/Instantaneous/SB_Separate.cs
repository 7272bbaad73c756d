using RAIN.Core;

namespace RAIN.Motion.Instantaneous
{
    /// <summary>
    /// Public fields, so callers can retune threshold and decaycoef after construction.
    /// </summary>
    public class SB_Separate : SteeringBehavior
    {
        public float threshold,decaycoef;

        public SB_Separate(float threshold_, float decaycoef_)
        {
            threshold = threshold_;
            decaycoef = decaycoef_;
        }

        /// <summary>
        /// Pushes away on the ground plane from each obstacle whose surface is nearer than the
        /// threshold, by decaycoef over the squared distance, at most the agent's top speed.
        /// </summary>
        public override Steering Steer(Kinematic agent, Kinematic target, System.Collections.Generic.ICollection<PhysicalEntity> obstacles)
        {
            Steering steering = new Steering();
            UnityEngine.Vector3 velocity = UnityEngine.Vector3.zero;
            foreach (PhysicalEntity obstacle in obstacles)
            {
                UnityEngine.Vector3 away = agent.Position - obstacle.Kinematic.Position;
                away.y = 0;
                float distance = away.magnitude - obstacle.Radius;
                if (distance >= threshold)
                    continue;
                float strength = distance > 0 ? UnityEngine.Mathf.Min(decaycoef / (distance * distance), agent.MaxSpeed) : agent.MaxSpeed;
                velocity += away.normalized * strength;
            }
            steering.Velocity = velocity;
            return steering;
        }
    }
}
