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

		float _xCellTraversalCost; // cost for going from one node to another node, assuming they are east or west of each other
		float _zCellTraversalCost; // cost for going from one node to another node, assuming they are north or south of each other
		float _diagCellTraversalCost; // cost for going from one node to another node, assuming they are diagonal of each other

		Vector3 _min;           // corner of the grid with the smallest x and z

		public NavGridRegion(int width, int height, Vector3 min, Vector3 max, float xcellsize, float zcellsize, bool createHeightField, bool createConnectionField)
		{
			_width = width;
			_height = height;
			_numCells = width * height;
			_min = min;
			_xSize = max.x - min.x;
			_zSize = max.z - min.z;
			_xcell = xcellsize;
			_zcell = zcellsize;
			_xCellTraversalCost = xcellsize;
			_zCellTraversalCost = zcellsize;
			_diagCellTraversalCost = Mathf.Sqrt(xcellsize * xcellsize + zcellsize * zcellsize);
			if (createHeightField) heightField = new float[_numCells];
			if (createConnectionField) connectionField = new byte[_numCells];
		}

		public int NumCells
		{
			get { return _numCells; }
		}

		public float XCellSize
		{
			get { return _xcell; }
		}

		public float HalfXCellSize
		{
			get { return _xcell * 0.5f; }
		}

		public float ZCellSize
		{
			get { return _zcell; }
		}

		public float HalfZCellSize
		{
			get { return _zcell * 0.5f; }
		}

		public float XTraversalCost
		{
			get { return _xCellTraversalCost; }
		}

		public float ZTraversalCost
		{
			get { return _zCellTraversalCost; }
		}

		public float DiagonalTraversalCost
		{
			get { return _diagCellTraversalCost; }
		}

		/// <summary>
		/// Centre of the cell on the ground (its height from the height field).
		/// </summary>
		public Vector3 GetCellCenter(int cell)
		{
			return new Vector3(_min.x + (cell % _width) * _xcell + HalfXCellSize, heightField == null ? _min.y : heightField[cell], _min.z + (cell / _width) * _zcell + HalfZCellSize);
		}

		/// <summary>
		/// The cell under a point, or -1 when the point is outside the region.
		/// </summary>
		public int GetCell(Vector3 position)
		{
			int x = Mathf.FloorToInt((position.x - _min.x) / _xcell), z = Mathf.FloorToInt((position.z - _min.z) / _zcell);
			return x < 0 || z < 0 || x >= _width || z >= _height ? -1 : z * _width + x;
		}

		/// <summary>
		/// Eight out values in fixed order; callers must pass them in the same order.
		/// </summary>
		public void GetNeighbors(int cell, out int top, out int right, out int bottom, out int left, out int topright, out int bottomright, out int topleft, out int bottomleft)
		{
			// Every out parameter must be set before return; -1 is never a valid array index.
			top = right = bottom = left = topright = bottomright = topleft = bottomleft = -1;
			top = Neighbor(cell, 0, 1, 0);
			right = Neighbor(cell, 1, 0, 1);
			bottom = Neighbor(cell, 0, -1, 2);
			left = Neighbor(cell, -1, 0, 3);
			topright = Neighbor(cell, 1, 1, 4);
			bottomright = Neighbor(cell, 1, -1, 5);
			topleft = Neighbor(cell, -1, 1, 6);
			bottomleft = Neighbor(cell, -1, -1, 7);
		}

		// Top is +z, right is +x. Bit k of a cell's connection byte opens the k-th direction in
		// GetNeighbors' order (top, right, bottom, left, topright, bottomright, topleft, bottomleft).
		int Neighbor(int cell, int dx, int dz, int bit)
		{
			int x = cell % _width + dx, z = cell / _width + dz;
			if (x < 0 || z < 0 || x >= _width || z >= _height) return -1;
			if (connectionField != null && (connectionField[cell] & (1 << bit)) == 0) return -1;
			return z * _width + x;
		}
	}
}
