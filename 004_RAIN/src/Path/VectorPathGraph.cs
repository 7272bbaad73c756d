using UnityEngine;
using System.IO;
using RAIN.Serialization;
using RAIN.Navigation;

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

        /// <summary>
        /// Overload without a cost, next to PathGraph.AddEdge, which takes a static cost.
        /// </summary>
        public void AddEdge(int fromIndex, int toIndex)
        {
        }
    }
}
