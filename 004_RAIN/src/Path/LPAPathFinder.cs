using System.Collections.Generic;

namespace RAIN.Path
{
    public class LPAPathFinder
    {
        //
        // Vars
        //

        public int maxHeapSize;

        /// <summary>
        /// Keyed by node index, so each node has at most one helper at a time.
        /// </summary>
        private Dictionary<int, LPAPathNodeHelper> _openSetHelper = new Dictionary<int, LPAPathNodeHelper>();

        private PathGraph _graph;  // The graph we're searching on
        private int _startIndex;   // index of the start node
        private int _goalIndex;    // index of the end node

        private LPAPathNodeHelper _goalHelper;   // helper for the goal
        private LPAPathNodeHelper _startHelper;     // helper for the start

        /// <summary>
        /// Priority queue over this graph's PathNodeHelper entries.
        /// </summary>
        private PathGraphPriorityHeap pq;
        // Public Methods


        public LPAPathFinder(PathGraph graph)
        {
        }

        private void CreateGHelper()
        {
        }

        /// <summary>
        /// Public, so callers can refresh a single node by its index.
        /// </summary>
        public void UpdateState(int index)
        {
        }
    }
}
