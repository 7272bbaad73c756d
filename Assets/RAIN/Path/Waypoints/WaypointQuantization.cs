/*
 * Holds a public quantization count; the constructor takes a position and quantization.
 */
#pragma warning disable 1591
using UnityEngine;

namespace RAIN.Path.Waypoints
{
	public class WaypointQuantization {
	
		public int quantization;
	
		public WaypointQuantization (Vector3 position, int quantization)
		{
			
		}
	
	}
}
#pragma warning restore  1591
