/*
 * Holds a found route as graph node indices plus the straight-line length of each segment, so a
 * distance along the route can be turned into a segment and a fraction of it. Positions come from
 * the graph's VectorPathNodes. The cost is the one the search reported and can differ from the
 * length.
 */
using UnityEngine;

namespace RAIN.Path
{
    public class SimplePath : PathBase
    {
        private PathGraph _graph;

        private int[] nodes;          // indices of nodes that make up a path into the graph's _pathNodes.
        private float[] edgeLengths;  // lengths of the edges between nodes

        private float _totalPathLength;

        private int _cachedNodeStartIndex;

        private float _cost;

        public SimplePath(PathGraph graph, int[] nodes, float cost)
        {
            _graph = graph;
            this.nodes = nodes;
            _cost = cost;
            // n nodes give n - 1 segments; zero or one node gives none and a length of 0.
            edgeLengths = new float[Mathf.Max(0, nodes.Length - 1)];
            for (int i = 0; i < edgeLengths.Length; i++)
            {
                // The graph is read here, so it must be set whenever there are two or more nodes.
                edgeLengths[i] = Vector3.Distance(GetWaypointPosition(i), GetWaypointPosition(i + 1));
                _totalPathLength += edgeLengths[i];
            }
        }

        public float Cost
        {
            get
            {
                return _cost;
            }
        }

        public Vector3 GetWaypointPosition(int waypointIndex)
        {
            // The node must be a VectorPathNode.
            return ((VectorPathNode)_graph.GetNode(nodes[waypointIndex])).position;
        }

        public float GetLength()
        {
            return _totalPathLength;
        }

        public bool IsValid()
        {
            // A single node counts as a valid path.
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
            lastWaypointIndex = 0;
            nextWaypointIndex = 0;
            percentAlongSegment = 0;
            if (nodes.Length == 0)
                return;
            // Within closeEnoughDistance of the end, the last waypoint is returned whole: e.g.
            // length 10, distance 0.25 and param 9.8 give last, last, 1.
            if (param >= _totalPathLength - closeEnoughDistance)
            {
                lastWaypointIndex = nextWaypointIndex = nodes.Length - 1;
                percentAlongSegment = 1;
                return;
            }
            float start = 0;
            int segment = 0;
            // Walks segments while param lies past the current one's end, stopping at the last:
            // lengths 3, 4, 5 and param 5 give segment 1, starting at 3, so 0.5 of the way along.
            while (segment < edgeLengths.Length - 1 && param > start + edgeLengths[segment])
                start += edgeLengths[segment++];
            lastWaypointIndex = segment;
            nextWaypointIndex = segment + 1;
            // A zero-length segment counts as fully covered.
            percentAlongSegment = edgeLengths[segment] > 0 ? Mathf.Clamp01((param - start) / edgeLengths[segment]) : 1;
        }
    }
}
