/*
 * Wraps an SB_Separate built from the same threshold and decay coefficient, and adds a prediction
 * step on top of its result. The prediction works in relative terms on the x-z plane. It changes
 * only the linear velocity, leaving the angular part as separation returned it.
 */
using UnityEngine;
using RAIN.Core;
using RAIN.Sensors;

namespace RAIN.Motion.Instantaneous
{
    public class SB_Avoid : SteeringBehavior
    {
        float _threshold, _decaycoef, _timeHorizon;
        SB_Separate _separation;

        public SB_Avoid(float threshold, float decaycoef, float timehorizon)
        {
            _threshold = threshold;
            _decaycoef = decaycoef;
            _timeHorizon = timehorizon;
            _separation = new SB_Separate(threshold, decaycoef);
        }

        /// <summary>
        /// Separates from obstacles already near, and for each one that will pass within the
        /// threshold inside the time horizon, steers away from the point of closest approach; the
        /// sooner it comes, the harder.
        /// </summary>
        public override Steering Steer(Kinematic agent, Kinematic target, System.Collections.Generic.ICollection<PhysicalEntity> obstacles)
        {
            Steering steering = _separation.Steer(agent, target, obstacles);
            Vector3 velocity = steering.Velocity;
            foreach (PhysicalEntity obstacle in obstacles)
            {
                Vector3 relativePosition = obstacle.Kinematic.Position - agent.Position;
                Vector3 relativeVelocity = obstacle.Kinematic.Velocity - agent.Velocity;
                // Height is dropped, so vertical motion never changes the prediction.
                relativePosition.y = relativeVelocity.y = 0;
                float speedSquared = relativeVelocity.sqrMagnitude;
                // Equal velocities never close in; skipping them also avoids dividing by almost
                // zero.
                if (speedSquared < 1E-06f)
                    continue;
                // Time of closest approach, -(p·v)/|v|²: an obstacle 10 units ahead closing at 2
                // units per second gives 20 / 4 = 5 seconds.
                float time = -Vector3.Dot(relativePosition, relativeVelocity) / speedSquared;
                // Zero or negative time means the closest point is already behind.
                if (time <= 0 || time > _timeHorizon)
                    continue;
                Vector3 closest = relativePosition + relativeVelocity * time;
                // The margin includes the obstacle's radius as well as the threshold.
                if (closest.magnitude >= _threshold + obstacle.Radius)
                    continue;
                // Head-on, the closest point is the agent itself, so it sidesteps at right angles
                // to the relative velocity.
                Vector3 away = closest.sqrMagnitude > 1E-06f ? -closest : Vector3.Cross(relativeVelocity, Vector3.up);
                // E.g. a 1 second horizon and an approach in 0.25 seconds push at 0.75 of
                // MaxSpeed. Pushes add up with each other and with separation, so the total can
                // pass MaxSpeed.
                velocity += away.normalized * agent.MaxSpeed * (1 - time / _timeHorizon);
            }
            steering.Velocity = velocity;
            return steering;
        }
    }
}
