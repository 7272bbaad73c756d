using System.IO;

namespace RAIN.Path
{
	public class PathEdge
	{
		private int _from;
		private int _to;
		private float _cost;

		public PathEdge(int from, int to, float cost)
		{
		}

		/// <summary>
		/// Must read the same fields, in the same order and types, that Save writes.
		/// </summary>
		public PathEdge(BinaryReader reader)
		{
		}

		public int From { get { return 0; } }
		public int To { get { return 0; } }

		// for serialization of graph edges
		public virtual void Save(BinaryWriter writer)
		{
		}
	}
}
