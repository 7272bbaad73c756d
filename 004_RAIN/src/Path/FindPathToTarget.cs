using UnityEngine;
using RAIN.Core;

namespace RAIN.Path
{
    public class FindPathToTarget : Action.Action
    {
        //
        // Constants
        //

        public const string ACTION_NAME = "FindPathToTarget";

        //
        // Vars
        //

        public PathGraph pathGraph = null;
        /// <summary>
        /// Both fields stay null until something assigns them; check for null before use.
        /// </summary>
        public PathBase foundPath = null;
        public Kinematic pathTarget = null;

        /// <summary>
        /// Spreads the search over several frames when it needs more than 20 iterations.
        /// </summary>
        public int maxIterationsPerFrame = 20;


        public bool inProgress;

        private LPAPathFinder findPath;
        /// <summary>
        /// Both counters start at 0 for each new action.
        /// </summary>
        private int outcome = 0;
        private int cancelledCount = 0;
    }
}
