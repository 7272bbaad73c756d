/*
 * A directed edge from one node index to another with a traversal cost. It is read from and
 * written to a binary stream in the same order: int from, int to, float cost, 12 bytes in all.
 */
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
			_from = from;
			_to = to;
			_cost = cost;
		}

		public PathEdge(BinaryReader reader)
		{
			_from = reader.ReadInt32();
			_to = reader.ReadInt32();
			_cost = reader.ReadSingle();
		}

		public int From { get { return _from; } }
		public int To { get { return _to; } }
		public float Cost { get { return _cost; } }

		// for serialization of graph edges
		public virtual void Save(BinaryWriter writer)
		{
			writer.Write(_from);
			writer.Write(_to);
			writer.Write(_cost);
		}
	}
}
