/*
 * A waypoint graph node that also saves its name and look-ahead distance after the base node data.
 */
#pragma warning disable 1591
using UnityEngine;
using System.IO;

using RAIN;

namespace RAIN.Path
{
	public class WaypointPathNode : VectorPathNode
	{
		public string nodeid;
		public float lookAheadDistance;	
		
		public override void Save (BinaryWriter writer)
		{
			base.Save(writer);
			writer.Write(nodeid ?? "");
			writer.Write(lookAheadDistance);
		}
	}
}
#pragma warning restore 1591
