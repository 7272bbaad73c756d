/*
 * Interface for a path: its length, validity, and waypoints mapped to graph nodes.
 */
#pragma warning disable 1591
using UnityEngine;


namespace RAIN.Path
{
	public interface PathBase
	{
		float GetLength();
		bool IsValid();
		
		int GetWaypointCount();
		int GetGraphNodeIndexOfWaypoint(int waypointIndex);
	}
}
#pragma warning restore  1591
