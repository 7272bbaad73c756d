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

		/// <summary>
		/// Orders the regions by their region number.
		/// </summary>
		public void Sort()
		{
			System.Array.Sort(regions, (a, b) => a.regionNumber.CompareTo(b.regionNumber));
		}

		/// <summary>
		/// A BinaryReader has no field names to go by, so reads must follow the writer's exact
		/// order and types.
		/// The file: int numberOfRegions, then per region int regionNumber, int width, int height,
		/// float min x y z, float max x y z, float x cell size, float z cell size, width * height
		/// float heights and width * height connection bytes (cells row by row from min, x fastest).
		/// </summary>
		public void Read(BinaryReader aReader)
		{
			numberOfRegions = aReader.ReadInt32();
			ReadRegions(aReader);
			Sort();
			FixRegionIds();
		}

		/// <summary>
		/// Numbers the regions 0, 1, ... in order and gives each the node offset where its cells
		/// start.
		/// </summary>
		public void FixRegionIds()
		{
			int offset = 0;
			for (int i = 0; i < regions.Length; i++)
			{
				regions[i].regionNumber = i;
				regions[i].nodeOffset = offset;
				offset += regions[i].NumCells;
			}
		}

		private void ReadRegions(BinaryReader aReader)
		{
			regions = new NavGridRegion[numberOfRegions];
			for (int i = 0; i < numberOfRegions; i++)
			{
				int number = aReader.ReadInt32(), width = aReader.ReadInt32(), height = aReader.ReadInt32();
				Vector3 min = new Vector3(aReader.ReadSingle(), aReader.ReadSingle(), aReader.ReadSingle());
				Vector3 max = new Vector3(aReader.ReadSingle(), aReader.ReadSingle(), aReader.ReadSingle());
				float xcell = aReader.ReadSingle(), zcell = aReader.ReadSingle();
				NavGridRegion region = new NavGridRegion(width, height, min, max, xcell, zcell, true, true);
				region.regionNumber = number;
				for (int c = 0; c < region.NumCells; c++)
					region.heightField[c] = aReader.ReadSingle();
				region.connectionField = aReader.ReadBytes(region.NumCells);
				regions[i] = region;
			}
		}
	}
}
