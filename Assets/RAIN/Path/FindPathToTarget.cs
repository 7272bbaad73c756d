using System.Collections.Generic;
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
        /// Both start at 0 for each new action.
        /// </summary>
        private int outcome = 0;
        private int cancelledCount = 0;

        /// <summary>
        /// Sets up the search from the node nearest the agent to the node nearest pathTarget.
        /// </summary>
        public override void Start(Agent agent)
        {
            foundPath = null;
            outcome = 0;
            inProgress = pathGraph != null && pathGraph.Size > 0 && pathTarget != null;
            if (!inProgress)
                return;
            findPath = new LPAPathFinder(pathGraph);
            findPath.SetStartAndGoal(NearestNode(agent.Kinematic.Position), NearestNode(pathTarget.Position));
        }

        /// <summary>
        /// RUNNING while the search needs more than maxIterationsPerFrame steps, then SUCCESS with
        /// foundPath set, or FAILURE when no path connects the two nodes.
        /// </summary>
        public override ActionResult Execute(Agent agent, float deltaTime)
        {
            if (inProgress)
            {
                if (!findPath.Search(maxIterationsPerFrame))
                    return ActionResult.RUNNING;
                inProgress = false;
                outcome = -1;
                if (findPath.PathFound)
                {
                    float cost;
                    List<int> nodes = findPath.GetPath(out cost);
                    foundPath = pathGraph.CreatePath(nodes, cost);
                    outcome = 1;
                }
            }
            return outcome > 0 ? ActionResult.SUCCESS : ActionResult.FAILURE;
        }

        public override void Stop(Agent agent)
        {
            if (inProgress)
                cancelledCount++;
            inProgress = false;
        }

        int NearestNode(Vector3 position)
        {
            int nearest = 0;
            float best = float.PositiveInfinity;
            for (int i = 0; i < pathGraph.Size; i++)
            {
                VectorPathNode node = pathGraph.GetNode(i) as VectorPathNode;
                float distance = node == null ? float.PositiveInfinity : Vector3.Distance(node.position, position);
                if (distance < best)
                {
                    best = distance;
                    nearest = i;
                }
            }
            return nearest;
        }
    }
}
