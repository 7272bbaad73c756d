/*
 * Turns the path stored in the action context under "path" into a move target: a BasicPathFollower
 * tracks how far along the path the agent has come, and the point a few grid cells further on goes
 * into the context as "pathMoveTarget" for a move action to steer toward.
 */
using RAIN.Core;

using UnityEngine;

namespace RAIN.Path
{
    public class NavGridPathChooseMoveTarget : Action.Action
    {
        //
        // Constants
        //

        public const string ACTION_NAME = "NavGridPathChooseMoveTarget";

        //
        // Vars
        //

        public float closeEnoughDistance;
        /// <summary>
        /// Counts grid cells, not world units.
        /// </summary>
        public int lookAheadCells = 3;

        private SimplePath chosenPath;

        private BasicPathFollower _follower = new BasicPathFollower();

        //
        //	Methods
        //

        /// <summary>
        /// As the waypoint chooser, with the look-ahead counted in cells of the grid.
        /// </summary>
        public override ActionResult Execute(Agent agent, float deltaTime)
        {
            SimplePath path = actionContext.GetContextItem<PathBase>("path") as SimplePath;
            if (path == null || !path.IsValid())
                return ActionResult.FAILURE;
            if (path != chosenPath)
            {
                chosenPath = path;
                // A fresh PathHelper resets lastDistance to 0, because the follower's place only
                // ever moves forward along a path.
                _follower.pathParams = new BasicPathFollower.PathHelper();
            }
            _follower.path = path;
            _follower.graph = path.Graph;
            _follower.agent = agent;
            float param = _follower.UpdatePlaceOnPath();
            NavGridMultiRegionGraph grid = path.Graph as NavGridMultiRegionGraph;
            // The look-ahead uses the first region's x cell size, or 1 unit when the graph is not
            // a grid; 3 cells of size 0.5 put the target 1.5 units ahead.
            float cellSize = grid == null ? 1 : grid.navGridArray.regions[0].XCellSize;
            SetMoveTarget(Time.time, closeEnoughDistance, _follower.GetPathPosition(param + lookAheadCells * cellSize, closeEnoughDistance));
            return param >= path.GetLength() - closeEnoughDistance ? ActionResult.SUCCESS : ActionResult.RUNNING;
        }

        void SetMoveTarget(float currentTime, float closeEnoughDistance, Vector3 moveTarget)
        {
            actionContext.SetContextItem("pathMoveTarget", moveTarget);
        }

    }
}
