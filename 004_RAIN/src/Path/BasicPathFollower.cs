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
    }
}
