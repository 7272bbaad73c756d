using UnityEngine;
using System.IO;
using RAIN.Action;

namespace RAIN.Path
{
	public class NavGridRegion
	{
		//Core Data
		public int regionNumber = 0;
		/// <summary>
		/// Public, so NavGridArray.FixRegionIds and readers can set it after construction.
		/// </summary>
		public int nodeOffset = 0;
		public float[] heightField;
		public byte[] connectionField;



		//Extra data
		float _xSize, _zSize;   // size in unity units
		float _xcell, _zcell;   // size of individual cells

		int _numCells;          // total amount of cells in this.heightField
		/// <summary>
		/// Example: a _width of 40 and a _height of 25 make a 1000-cell grid.
		/// </summary>
		int _width, _height;    // width and height of grid measured in grid cells. Full grid is _width * _height

		float _xCellTraversalCost; // cost for going from one node to another node, assuming they are north or south of each other
		float _zCellTraversalCost; // cost for going from one node to another node, assuming they are east or west of each other
		float _diagCellTraversalCost; // cost for going from one node to another node, assuming they are diagonal of each other

		public NavGridRegion(int width, int height, Vector3 min, Vector3 max, float xcellsize, float zcellsize, bool createHeightField, bool createConnectionField)
		{
		}

		public int NumCells
		{
			get { return 0; }
		}

		public float XCellSize
		{
			get { return 0; }
		}

		public float HalfXCellSize
		{
			get { return 0; }
		}

		public float ZCellSize
		{
			get { return 0; }
		}

		public float HalfZCellSize
		{
			get { return 0; }
		}

		public float XTraversalCost
		{
			get { return 0; }
		}

		public float ZTraversalCost
		{
			get { return 0; }
		}

		public float DiagonalTraversalCost
		{
			get { return 0; }
		}

		/// <summary>
		/// Eight out values in fixed order; callers must pass them in the same order.
		/// </summary>
		public void GetNeighbors(int cell, out int top, out int right, out int bottom, out int left, out int topright, out int bottomright, out int topleft, out int bottomleft)
		{
			// Every out parameter must be set before return; -1 is never a valid array index.
			top = right = bottom = left = topright = bottomright = topleft = bottomleft = -1;
		}
	}
}
