/*
 * Base for graphs over indexed nodes. A subclass fills _pathNodes and the node count in InitGraph,
 * AddEdge attaches directed edges to the source node, and searches read nodes by index up to Size.
 * CreatePath turns a found list of indices into whatever path type the subclass returns.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RAIN.Path
{
    public abstract class PathGraph
    {
        private float _minEdgeCost;
        private EventHandler _graphUpdated;

        protected PathNode[] _pathNodes;
        protected int _nodeCount = 0;

        public abstract void InitGraph();
        public abstract PathBase CreatePath(List<int> nodeList, float cost);

        public PathGraph()
        {
            _minEdgeCost = float.PositiveInfinity;
        }

        /// <summary>
        /// The cheapest edge added so far.
        /// </summary>
        public float MinEdgeCost
        {
            get
            {
                return _minEdgeCost;
            }
            set
            {
                _minEdgeCost = value;
            }
        }

        public void AddEdge(int fromIndex, int toIndex, float staticCost)
        {
            // The source node must exist, since the edge is stored on it; the target index is not
            // checked.
            _pathNodes[fromIndex].edges.Add(new PathEdge(fromIndex, toIndex, staticCost));
            // Infinity until the first edge, then only ever lowered: edges of cost 2, 1.5 and 3
            // leave 1.5.
            if (staticCost < _minEdgeCost) MinEdgeCost = staticCost;
        }

        public PathNode GetNode(int index)
        {
            return _pathNodes[index];
        }

        public virtual int Size
        {
            get
            {
                return _nodeCount;
            }
        }
    }

    public class PathGraphException : Exception
    {
        public PathGraphException(string message)
            : base(message)
        {
        }
    }

}
