#pragma warning disable 1591

using System.IO;
using UnityEngine;

using RAIN;
using RAIN.Path.Waypoints;

namespace RAIN.Path
{
	public class WaypointPathGraph : VectorPathGraph
	{
		/// <summary>
		/// Create a new graph based off the given waypoints.
		/// </summary>
		/// <param name="waypoints"> The waypoints to build the graph from </param>
		/// <param name="setYZero"> whether the y value should be zero... useful for waypoints at height, off of the ground</param>
		public void InitGraph(Waypoint[] waypoints, bool setYZero=false)
		{	
			
		}
		
		public WaypointPathGraph()
		{
			
		}
		
		/// <summary>
		/// Reads a graph in the same layout that Save(BinaryWriter) writes.
		/// </summary>
		public WaypointPathGraph (BinaryReader reader)
		{
			
		}
	
		public void Save (BinaryWriter writer)
		{
			
		}
		
		/// <summary>
		/// Writes the graph to the file at this path.
		/// </summary>
		public void Save (string filename)
		{
			
		}

			
	}
}
#pragma warning restore 1591
