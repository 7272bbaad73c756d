using UnityEngine;

namespace RAIN.Path
{
    public class SimplePath : PathBase
    {
        private PathGraph _graph;

        /// <summary>
        /// A path through 4 nodes has 3 edges between them.
        /// </summary>
        private int[] nodes;          // indices of nodes that make up a path into the graph's _pathNodes.
        private float[] edgeLengths;  // lengths of the edges between nodes

        private float _totalPathLength;

        private int _cachedNodeStartIndex;

        private float _cost;

        /// <summary>
        /// WaypointPathChooseMoveTarget builds one with a null graph and no nodes, so this
        /// constructor must accept both.
        /// </summary>
        public SimplePath(PathGraph graph, int[] nodes, float cost)
        {
            _graph = graph;
            this.nodes = nodes;
            _cost = cost;
        }

        public float GetLength()
        {
            return _totalPathLength;
        }

        public bool IsValid()
        {
            return nodes != null && nodes.Length > 0;
        }

        public int GetWaypointCount()
        {
            return nodes.Length;
        }

        public int GetGraphNodeIndexOfWaypoint(int waypointIndex)
        {
            return nodes[waypointIndex];
        }

        public PathGraph Graph
        {
            get
            {
                return _graph;
            }
        }

        // Use a percentage along the path to figure out the path
        // segment the agent occupies, and how far along that segment it is
        public void GetPathDetail(float param, float closeEnoughDistance, out int lastWaypointIndex, out int nextWaypointIndex, out float percentAlongSegment)
        {
            // Out values must be set on every return; they start at the first segment with 0
            // percent.
            lastWaypointIndex = 0;
            nextWaypointIndex = 0;
            percentAlongSegment = 0;
        }
    }
}
