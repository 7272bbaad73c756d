/*
 * A path node with a world position; Save writes x, y and z as floats.
 */
using UnityEngine;
using System.IO;

namespace RAIN.Path
{
	public class VectorPathNode : PathNode
	{
		public Vector3 position;

		public override void Save(BinaryWriter writer)
		{
			writer.Write(position.x);
			writer.Write(position.y);
			writer.Write(position.z);
		}
	}
}
