using System.Collections.Generic;
using System.IO;

namespace RAIN.Path
{
	/// <summary>
	/// A node of a PathGraph; derived nodes write their own data when the graph is saved.
	/// </summary>
	public class PathNode
	{
		/// <summary>
		/// Edges leading out of this node, filled by PathGraph.AddEdge.
		/// </summary>
		public List<PathEdge> edges = new List<PathEdge>();

		public virtual void Save(BinaryWriter writer)
		{
		}
	}
}
