/*
 * Builds a searchable graph from the cells of a NavGridArray, with one node index per cell across
 * all regions and edges between walkable neighbours, across region borders too. InitGraph runs in
 * two passes, nodes first and edges second, so every edge's target can be checked for existence
 * and height. The modifiers list decides which cells are dropped and which edges cost more.
 * InitGraph can be run again after that list changes; it replaces every node and edge. Found paths
 * come out as SimplePath over the node indices.
 */
using System.Collections.Generic;

using RAIN.Core;
using RAIN.Path.Dynamic;

using UnityEngine;

namespace RAIN.Path
{
    public class NavGridMultiRegionGraph : PathGraph
    {
        const int NUMBER_OF_NEIGHBORS = 18;

        public NavGridArray navGridArray;

        /// <summary>
        /// The largest height difference between the centres of two cells that an edge may join;
        /// the test is the same in both directions.
        /// </summary>
        public float stepUpHeight = 0.5f;

        /// <summary>
        /// Read at every InitGraph; RAINPathManager assigns its shared list here, so modifiers
        /// registered later count from the next rebuild.
        /// </summary>
        public List<GraphModifier> modifiers;

        /// <summary>
        /// The highest nodeOffset + NumCells over the regions, so every region's index range fits;
        /// e.g. regions of 100 and 50 cells at offsets 0 and 100 give 150.
        /// </summary>
        int _numberOfNodes;
        int _lastInsertedNodeIndex;
        PathNode[] _connectedNodes;

        // Steps of GetNeighbors' directions: top, right, bottom, left, topright, bottomright, topleft, bottomleft.
        static readonly int[] DX = { 0, 1, 0, -1, 1, 1, -1, -1 };
        static readonly int[] DZ = { 1, 0, -1, 0, 1, -1, 1, -1 };

        public NavGridMultiRegionGraph(NavGridArray navGridArray_)
        {
            navGridArray = navGridArray_;
            modifiers = new List<GraphModifier>();
        }

        /// <summary>
        /// One node per walkable cell (node index = region's nodeOffset + cell; other cells stay
        /// null), joined to the neighbours its connection bits open, in its region or, past the
        /// region's edge, in another region, when the height step is at most stepUpHeight. The
        /// active modifiers make cells unwalkable or multiply the cost of entering them.
        /// </summary>
        public override void InitGraph()
        {
            _numberOfNodes = 0;
            foreach (NavGridRegion region in navGridArray.regions)
                _numberOfNodes = Mathf.Max(_numberOfNodes, region.nodeOffset + region.NumCells);
            _nodeCount = _numberOfNodes;
            // A new array drops the old nodes and their edges, so running InitGraph again doesn't
            // double the edges.
            _pathNodes = new PathNode[_numberOfNodes];
            foreach (NavGridRegion region in navGridArray.regions)
            {
                for (int cell = 0; cell < region.NumCells; cell++)
                {
                    Vector3 center = region.GetCellCenter(cell);
                    // A connection byte of 0 opens no direction, so that cell gets no node; nor
                    // does a cell whose centre an active unwalkable modifier covers. Without a
                    // connection field, every cell is kept.
                    if ((region.connectionField != null && region.connectionField[cell] == 0) || Modifier(center, true) != null)
                        continue;
                    VectorPathNode node = new VectorPathNode();
                    node.position = center;
                    _pathNodes[region.nodeOffset + cell] = node;
                }
            }
            // One buffer is reused for every cell; slot k matches connection bit k and entry k of
            // DX and DZ.
            int[] neighbors = new int[8];
            foreach (NavGridRegion region in navGridArray.regions)
            {
                for (int cell = 0; cell < region.NumCells; cell++)
                {
                    int from = region.nodeOffset + cell;
                    if (_pathNodes[from] == null)
                        continue;
                    Vector3 center = region.GetCellCenter(cell);
                    region.GetNeighbors(cell, out neighbors[0], out neighbors[1], out neighbors[2], out neighbors[3], out neighbors[4], out neighbors[5], out neighbors[6], out neighbors[7]);
                    for (int k = 0; k < neighbors.Length; k++)
                    {
                        // -1 when the neighbour is off this region's grid or its bit is closed.
                        int to = neighbors[k] >= 0 ? region.nodeOffset + neighbors[k] : -1;
                        // The point one cell over in direction k; e.g. a centre at (0.5, 0, 0.5)
                        // with 1-unit cells and k = 1 (right) gives (1.5, 0, 0.5).
                        Vector3 step = center + new Vector3(DX[k] * region.XCellSize, 0, DZ[k] * region.ZCellSize);
                        // Other regions are tried only when the step leaves this region and the
                        // direction's bit is open, or there is no field. A closed direction inside
                        // the region stays closed.
                        if (to < 0 && region.GetCell(step) < 0 && (region.connectionField == null || (region.connectionField[cell] & (1 << k)) != 0))
                        {
                            foreach (NavGridRegion other in navGridArray.regions)
                            {
                                // The first other region with a node under the step and a centre
                                // within stepUpHeight wins.
                                int otherCell = other == region ? -1 : other.GetCell(step);
                                if (otherCell >= 0 && _pathNodes[other.nodeOffset + otherCell] != null && Mathf.Abs(other.GetCellCenter(otherCell).y - center.y) <= stepUpHeight)
                                {
                                    to = other.nodeOffset + otherCell;
                                    break;
                                }
                            }
                        }
                        if (to < 0 || _pathNodes[to] == null)
                            continue;
                        Vector3 target = ((VectorPathNode)_pathNodes[to]).position;
                        // The height limit applies to neighbours in the same region as well.
                        if (Mathf.Abs(target.y - center.y) > stepUpHeight)
                            continue;
                        // Diagonals (k 4 to 7) use the diagonal cost, top and bottom (even k) move
                        // along z, and right and left move along x. All costs come from the source
                        // cell's region.
                        float cost = k >= 4 ? region.DiagonalTraversalCost : k % 2 == 0 ? region.ZTraversalCost : region.XTraversalCost;
                        GraphModifier modifier = Modifier(target, false);
                        // A covering cost modifier scales the cost of entering the target cell:
                        // multiplier 3 makes a 1-unit step cost 3. Multiplier 0 makes it free,
                        // which also brings MinEdgeCost and LPAPathFinder's distance estimate to
                        // 0.
                        if (modifier != null)
                            cost *= modifier.multiplier;
                        // Edges are directed; the way back is added when the other cell is
                        // processed, if its own bits and heights allow it.
                        AddEdge(from, to, cost);
                    }
                }
            }
        }

        GraphModifier Modifier(Vector3 position, bool unwalkable)
        {
            // The first active modifier of the requested kind that covers the point is used; later
            // ones are not considered.
            if (modifiers != null)
                foreach (GraphModifier modifier in modifiers)
                    if (modifier.isActive && modifier.unwalkable == unwalkable && modifier.Covers(position))
                        return modifier;
            return null;
        }

        public override PathBase CreatePath(List<int> nodeList, float cost)
        {
            return new SimplePath(this, nodeList.ToArray(), cost);
        }

        public override int Size
        {
            get
            {
                // Counts every cell slot, including null ones for unwalkable cells, so GetNode can
                // return null for an index below Size.
                return _numberOfNodes;
            }
        }
    }
}
