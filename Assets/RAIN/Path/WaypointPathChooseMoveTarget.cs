/*
 * An action that walks an agent along the SimplePath in its action context. A BasicPathFollower
 * tracks how far along the agent has come, and the point a look-ahead beyond that is written to
 * "pathMoveTarget" for a move action to steer toward. Progress starts again from 0 whenever a
 * different path object appears in the context.
 */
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
        /// Used unless the field is set; RAINPathManager leaves it at this value for waypoint
        /// graphs.
        /// </summary>
        private const float DEFAULT_CLOSE_ENOUGH_DISTANCE = 2f;

        //
        // Vars
        //

        public float closeEnoughDistance = DEFAULT_CLOSE_ENOUGH_DISTANCE;

        /// <summary>
        /// The same helper goes to the follower on every call, so lastDistance carries over between
        /// frames.
        /// </summary>
        private BasicPathFollower.PathHelper _pathParams = new BasicPathFollower.PathHelper();
        private BasicPathFollower.enumFollowType _followType = BasicPathFollower.enumFollowType.PredictiveCoherent;

        /// <summary>
        /// Empty, so the first real path always counts as new.
        /// </summary>
        private SimplePath _chosenPath = new SimplePath(null, new int[0], 0);

        private BasicPathFollower _follower = new BasicPathFollower();

        //
        // Methods
        //

        /// <summary>
        /// Follows the path in the context's "path" item: keeps the place on it and sets the
        /// context's "pathMoveTarget" a look-ahead further on. SUCCESS once the agent is within
        /// closeEnoughDistance of the end, FAILURE without a path.
        /// </summary>
        public override ActionResult Execute(Agent agent, float deltaTime)
        {
            SimplePath path = actionContext.GetContextItem<PathBase>("path") as SimplePath;
            if (path == null || !path.IsValid())
                return ActionResult.FAILURE;
            // A reference comparison: a new path object restarts at distance 0, even if it follows
            // the same route.
            if (path != _chosenPath)
            {
                _chosenPath = path;
                _pathParams.lastDistance = 0;
                _pathParams.followType = _followType;
            }
            _follower.path = path;
            _follower.graph = path.Graph;
            _follower.agent = agent;
            _follower.pathParams = _pathParams;
            float param = _follower.UpdatePlaceOnPath();
            int last, next;
            float percent;
            // 0 here, so the end is not snapped and last is the segment the agent is on.
            path.GetPathDetail(param, 0, out last, out next, out percent);
            WaypointPathNode node = path.Graph.GetNode(path.GetGraphNodeIndexOfWaypoint(last)) as WaypointPathNode;
            // The look-ahead is at least closeEnoughDistance: e.g. 2 with a waypoint look-ahead of
            // 3 gives 3, and nodes that are not WaypointPathNodes give 2.
            SetMoveTarget(Time.time, closeEnoughDistance, Mathf.Max(closeEnoughDistance, node == null ? 0 : node.lookAheadDistance));
            // E.g. with length 10 and closeEnoughDistance 2, SUCCESS comes from 8 on.
            return param >= path.GetLength() - closeEnoughDistance ? ActionResult.SUCCESS : ActionResult.RUNNING;
        }

        void SetMoveTarget(float currentTime, float closeEnoughDistance, float lookahead)
        {
            // The target sits at lastDistance + lookahead + offset along the path; GetPathPosition
            // gives the end once that comes within closeEnoughDistance of it.
            actionContext.SetContextItem("pathMoveTarget", _follower.GetPathPosition(_pathParams.lastDistance + lookahead + _pathParams.offset, closeEnoughDistance));
        }

    } //class
}
