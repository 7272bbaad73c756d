/*
 * Finds the cheapest path between two nodes of a PathGraph with an incremental A*-style search
 * that can be spread over frames. The constructor indexes every node's incoming edges and the
 * lowest cost per unit of distance. SetStartAndGoal clears the per-node helpers and the heap and
 * seeds the start. Search then expands at most a given number of nodes per call. Each helper keeps
 * g, the settled cost, and rhs, the best cost through a predecessor; a node sits in the heap only
 * while the two differ.
 */
using System.Collections.Generic;
using UnityEngine;

namespace RAIN.Path
{
    public class LPAPathFinder
    {
        //
        // Vars
        //

        public int maxHeapSize;

        /// <summary>
        /// Helpers are made on demand by Helper, so only nodes the search touches have one; G
        /// treats a node without one as unreached, at infinite cost.
        /// </summary>
        private Dictionary<int, LPAPathNodeHelper> _nodeHelpers = new Dictionary<int, LPAPathNodeHelper>();

        private PathGraph _graph;  // The graph we're searching on
        private int _startIndex;   // index of the start node
        private int _goalIndex;    // index of the end node

        private LPAPathNodeHelper _goalHelper;   // helper for the goal
        private LPAPathNodeHelper _startHelper;     // helper for the start

        /// <summary>
        /// Holds the inconsistent nodes ordered by key; Top is the next one to expand.
        /// </summary>
        private PathGraphPriorityHeap pq;

        private List<PathEdge>[] _incoming;   // edges leading into each node
        private float _heuristicScale;         // smallest cost per unit of distance, so the estimate never overshoots
        /// <summary>
        /// Set once the search is over; Search then returns true at once until SetStartAndGoal
        /// starts another.
        /// </summary>
        private bool _done;
        // Public Methods


        public LPAPathFinder(PathGraph graph)
        {
            _graph = graph;
            pq = new PathGraphPriorityHeap(graph);
            // One list per node index, so every edge's To must be below graph.Size.
            _incoming = new List<PathEdge>[graph.Size];
            for (int i = 0; i < graph.Size; i++)
                _incoming[i] = new List<PathEdge>();
            _heuristicScale = float.PositiveInfinity;
            for (int i = 0; i < graph.Size; i++)
            {
                PathNode node = graph.GetNode(i);
                if (node == null)
                    continue;   // a grid cell that is not walkable
                foreach (PathEdge edge in node.edges)
                {
                    // Filed under its target, so UpdateState can take a node's rhs from its
                    // predecessors.
                    _incoming[edge.To].Add(edge);
                    float length = Vector3.Distance(Position(edge.From), Position(edge.To));
                    // E.g. an edge of cost 2 between nodes 4 units apart gives 0.5. The smallest
                    // ratio times the straight distance can't exceed the cost of any route, so the
                    // estimate in Key never overshoots.
                    if (length > 0) _heuristicScale = Mathf.Min(_heuristicScale, edge.Cost / length);
                }
            }
            // With no edge of non-zero length the estimate is switched off and keys are plain
            // costs.
            if (float.IsInfinity(_heuristicScale)) _heuristicScale = 0;
        }

        /// <summary>
        /// Starts a new search between two node indices; Search then runs it.
        /// </summary>
        public void SetStartAndGoal(int startIndex, int goalIndex)
        {
            // Dropping the helpers forgets every g and rhs of the last search, so each search
            // starts from nothing.
            _nodeHelpers.Clear();
            // Reset marks the entries still held as out of the heap before emptying it.
            pq.Reset();
            _startIndex = startIndex;
            _goalIndex = goalIndex;
            _done = false;
            CreateGoalHelper();
            _startHelper = Helper(startIndex);
            // The start is the one node whose rhs is fixed; UpdateState never recomputes it.
            _startHelper.rhs = 0;
            // With g infinite and rhs 0 the start is inconsistent, so this puts it in the heap.
            UpdateState(startIndex);
        }

        /// <summary>
        /// Runs at most maxIterations node expansions; true once the search is over.
        /// </summary>
        public bool Search(int maxIterations)
        {
            for (int iterations = 0; !_done; iterations++)
            {
                LPAPathNodeHelper top = (LPAPathNodeHelper)pq.Top;
                // The search is over when the heap is empty, or when the smallest key is no less
                // than the goal's and the goal is consistent. In that case no node left could give
                // the goal a cheaper cost.
                if (top == null || (top.key >= Key(_goalHelper) && _goalHelper.rhs == _goalHelper.g))
                {
                    _done = true;
                    break;
                }
                // Checked after the stop test, so a call whose budget runs out just as the search
                // ends still reports it done. E.g. with maxIterations 20, at most 20 nodes are
                // expanded per call.
                if (iterations >= maxIterations)
                    return false;
                pq.Remove(top);
                // g above rhs means a cheaper route was found, so g settles to it.
                if (top.g > top.rhs)
                {
                    // The parent is the predecessor whose g plus edge cost equals rhs, the one rhs
                    // came from; with ties, the last in the list wins.
                    foreach (PathEdge edge in _incoming[top.nodeIndex])
                        if (G(edge.From) + edge.Cost == top.rhs) top.parent = edge.From;
                    top.g = top.rhs;
                }
                else
                {
                    // g at or below rhs means the old cost no longer holds, so g drops to infinity
                    // and the node is queued again if its rhs is still finite.
                    top.g = float.PositiveInfinity;
                    UpdateState(top.nodeIndex);
                }
                // A change in this node's g may change each successor's rhs.
                foreach (PathEdge edge in _graph.GetNode(top.nodeIndex).edges)
                    UpdateState(edge.To);
            }
            return true;
        }

        public bool PathFound
        {
            // A goal with infinite g after the search means no path reaches it.
            get { return _done && !float.IsInfinity(_goalHelper.g); }
        }

        /// <summary>
        /// The node indices from start to goal, walking back from each node to the one it was reached from.
        /// </summary>
        public List<int> GetPath(out float cost)
        {
            // Infinite when nothing was found, in which case the list comes back empty.
            cost = _goalHelper.g;
            List<int> nodes = new List<int>();
            if (!PathFound)
                return nodes;
            int current = _goalIndex;
            nodes.Add(current);
            // The count bound stops the walk after at most Size + 1 nodes, even if parent links
            // never lead back to the start.
            while (current != _startIndex && nodes.Count <= _graph.Size)
            {
                current = Helper(current).parent;
                nodes.Add(current);
            }
            // Built from goal to start, so it is reversed into start-to-goal order.
            nodes.Reverse();
            return nodes;
        }

        private void CreateGoalHelper()
        {
            _goalHelper = Helper(_goalIndex);
        }

        public void UpdateState(int index)
        {
            LPAPathNodeHelper h = Helper(index);
            if (index != _startIndex)
            {
                // rhs is the cheapest predecessor g plus its edge cost: predecessors with g 3
                // (edge 2) and g 4 (edge 0.5) give 4.5. No predecessors give infinity.
                h.rhs = float.PositiveInfinity;
                foreach (PathEdge edge in _incoming[index])
                    h.rhs = Mathf.Min(h.rhs, G(edge.From) + edge.Cost);
            }
            // An inconsistent node is added, or repositioned with a fresh key; a consistent one
            // leaves the heap.
            if (h.g != h.rhs)
            {
                h.key = Key(h);
                pq.Add(h);
                // The largest heap size seen; it is never reset, so it spans every search of this
                // finder.
                maxHeapSize = Mathf.Max(maxHeapSize, pq.Size);
            }
            else
                pq.Remove(h);
        }

        private LPAPathNodeHelper Helper(int index)
        {
            LPAPathNodeHelper h;
            if (!_nodeHelpers.TryGetValue(index, out h))
            {
                h = new LPAPathNodeHelper();
                h.nodeIndex = index;
                h.g = h.rhs = float.PositiveInfinity;
                _nodeHelpers[index] = h;
            }
            return h;
        }

        /// <summary>
        /// Reads g without creating a helper.
        /// </summary>
        private float G(int index)
        {
            LPAPathNodeHelper h;
            return _nodeHelpers.TryGetValue(index, out h) ? h.g : float.PositiveInfinity;
        }

        private float Key(LPAPathNodeHelper h)
        {
            // Key = min(g, rhs) + scale × straight distance to the goal; e.g. g 6, rhs 4, scale
            // 0.5 and 10 units away give 4 + 5 = 9.
            return Mathf.Min(h.g, h.rhs) + _heuristicScale * Vector3.Distance(Position(h.nodeIndex), Position(_goalIndex));
        }

        private Vector3 Position(int index)
        {
            VectorPathNode node = _graph.GetNode(index) as VectorPathNode;
            // Nodes that are not VectorPathNodes, null slots included, count as being at the
            // origin.
            return node == null ? Vector3.zero : node.position;
        }
    }
}
