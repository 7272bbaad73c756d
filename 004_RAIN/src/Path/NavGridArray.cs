using UnityEngine;
using System.IO;
using RAIN.Action;

namespace RAIN.Path
{
	public class NavGridArray
	{
		/// <summary>
		/// Starts at 0 and regions starts null until a read fills them.
		/// </summary>
		public int numberOfRegions = 0;
		public NavGridRegion[] regions;

		public NavGridArray()
		{
		}

		public void Sort()
		{
		}

		/// <summary>
		/// A BinaryReader has no field names to go by, so reads must follow the writer's exact
		/// order and types.
		/// </summary>
		public void Read(BinaryReader aReader)
		{
		}

		public void FixRegionIds()
		{
		}

		private void ReadRegions(BinaryReader aReader)
		{
		}
	}
}
