using System.Collections.Generic;

using RAIN.Core;
using RAIN.Path.Dynamic;

using UnityEngine;

namespace RAIN.Path
{
    public class NavGridMultiRegionGraph : PathGraph
    {
        /// <summary>
        /// Fixed count used for each node's neighbour slots.
        /// </summary>
        const int NUMBER_OF_NEIGHBORS = 18;

        public NavGridArray navGridArray;

        /// <summary>
        /// Public, so it can be tuned per graph; the default is 0.5 units.
        /// </summary>
        public float stepUpHeight = 0.5f;

        /// <summary>
        /// Public list, so modifiers can be added or removed while the graph exists.
        /// </summary>
        public List<GraphModifier> modifiers;

        int _numberOfNodes;
        int _lastInsertedNodeIndex;
        PathNode[] _connectedNodes;

        public NavGridMultiRegionGraph(NavGridArray navGridArray_)
        {
        }

        public override void InitGraph()
        {
        }

        public override PathBase CreatePath(List<int> nodeList, float cost)
        {
            return new SimplePath(this, nodeList.ToArray(), cost);
        }

        public override int Size
        {
            get
            {
                return 0;
            }
        }
    }
}
