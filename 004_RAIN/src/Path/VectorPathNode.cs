using UnityEngine;
using System.IO;

namespace RAIN.Path
{
	public class VectorPathNode : PathNode
	{
		public override void Save(BinaryWriter writer)
		{
		}
	}
}
