using UnityEngine;
using RAIN.Action;
using RAIN.Core;

namespace RAIN.Path
{
    public class WaypointPathChooseMoveTarget : Action.Action
    {

        //
        // Constants
        //

        public const string ACTION_NAME = "WaypointPathChooseMoveTarget";
        /// <summary>
        /// Default is 2 units, unlike the 0.25 used by the path managers.
        /// </summary>
        private const float DEFAULT_CLOSE_ENOUGH_DISTANCE = 2f;

        //
        // Vars
        //

        public float closeEnoughDistance = DEFAULT_CLOSE_ENOUGH_DISTANCE;

        private BasicPathFollower.PathHelper _pathParams = new BasicPathFollower.PathHelper();
        /// <summary>
        /// Kept apart from _pathParams.followType; changing one does not change the other.
        /// </summary>
        private BasicPathFollower.enumFollowType _followType = BasicPathFollower.enumFollowType.PredictiveCoherent;

        /// <summary>
        /// Starts as an empty path with no graph, so it is never null.
        /// </summary>
        private SimplePath _chosenPath = new SimplePath(null, new int[0], 0);

        //
        // Methods
        //

        void SetMoveTarget(float currentTime, float closeEnoughDistance, float lookahead)
        {
        }

    } //class
}
