/*
 * A path graph of VectorPathNodes whose edges can be weighted by the straight distance between
 * them; InitGraph adds nothing here, and paths come out as SimplePath.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

namespace RAIN.Path
{
    public class VectorPathGraph : PathGraph
    {
        public VectorPathGraph()
        {
        }

        public override void InitGraph()
        {
        }

        public override PathBase CreatePath(List<int> nodeList, float cost)
        {
            return new SimplePath(this, nodeList.ToArray(), cost);
        }

        public void AddEdge(int fromIndex, int toIndex)
        {
            // E.g. nodes at (0,0,0) and (3,0,4) get an edge costing 5; both nodes must be
            // VectorPathNodes.
            AddEdge(fromIndex, toIndex, Vector3.Distance(((VectorPathNode)_pathNodes[fromIndex]).position, ((VectorPathNode)_pathNodes[toIndex]).position));
        }
    }
}
