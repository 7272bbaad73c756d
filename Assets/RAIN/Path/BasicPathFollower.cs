using UnityEngine;
using RAIN.Core;

namespace RAIN.Path
{
    public class BasicPathFollower
    {
        // Path Following Structs

        public enum enumFollowType { NonPredictive, Predictive, PredictiveCoherent };

        public class PathHelper
        {
            public enumFollowType followType = enumFollowType.PredictiveCoherent;

            public float lastDistance = 0;
            public float offset = 0.0f;
            /// <summary>
            /// Has no initializer, so it starts at 0.
            /// </summary>
            public float predict_time;

            /// <summary>
            /// Defaults of 1 and 2 leave the lower bound below the upper.
            /// </summary>
            public float coherence_lowerbound = 1;
            public float coherence_upperbound = 2;
        }

        //
        // Vars
        //

        public PathHelper pathParams = new PathHelper();

        public PathBase path;
        public PathGraph graph;

        public Agent agent;

        /// <summary>
        /// Moves the place on the path (pathParams.lastDistance, a distance along it) forward to
        /// the point of the path nearest the agent, or where it will be after predict_time when
        /// predicting; never back, and with coherence only over segments that begin at most
        /// coherence_upperbound ahead.
        /// </summary>
        public float UpdatePlaceOnPath()
        {
            SimplePath simplePath = (SimplePath)path;
            Vector3 position = agent.Kinematic.Position;
            if (pathParams.followType != enumFollowType.NonPredictive)
                position += agent.Kinematic.Velocity * pathParams.predict_time;
            float param = pathParams.lastDistance, best = param, bestDistance = float.PositiveInfinity, start = 0;
            for (int i = 0; i + 1 < simplePath.GetWaypointCount(); i++)
            {
                Vector3 a = simplePath.GetWaypointPosition(i), b = simplePath.GetWaypointPosition(i + 1);
                float length = Vector3.Distance(a, b);
                if (start + length >= param && (pathParams.followType != enumFollowType.PredictiveCoherent || start <= param + pathParams.coherence_upperbound))
                {
                    float t = length > 0 ? Mathf.Clamp01(Vector3.Dot(position - a, b - a) / (length * length)) : 1;
                    float distance = Vector3.Distance(position, a + (b - a) * t);
                    if (distance < bestDistance)
                    {
                        bestDistance = distance;
                        best = start + t * length;
                    }
                }
                start += length;
            }
            return pathParams.lastDistance = Mathf.Max(param, best);
        }

        /// <summary>
        /// The point at a distance along the path; within closeEnoughDistance of the end, the end.
        /// </summary>
        public Vector3 GetPathPosition(float param, float closeEnoughDistance)
        {
            SimplePath simplePath = (SimplePath)path;
            int last, next;
            float percent;
            simplePath.GetPathDetail(param, closeEnoughDistance, out last, out next, out percent);
            return Vector3.Lerp(simplePath.GetWaypointPosition(last), simplePath.GetWaypointPosition(next), percent);
        }
    }
}
