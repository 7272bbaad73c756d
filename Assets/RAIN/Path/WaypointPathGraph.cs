/*
 * Builds a VectorPathGraph of WaypointPathNodes either from Waypoint components in the scene or
 * from a binary stream, and writes it back to a stream or file. The binary layout is the node
 * count, each node's saved data, the total edge count, then every edge; the reading constructor
 * must read node fields in the order WaypointPathNode.Save writes them.
 */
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
			_nodeCount = waypoints.Length;
			_pathNodes = new PathNode[_nodeCount];
			for (int i = 0; i < _nodeCount; i++)
			{
				WaypointPathNode node = new WaypointPathNode();
				node.position = waypoints[i].transform.position;
				if (setYZero) node.position.y = 0;
				node.nodeid = waypoints[i].gameObject.name;
				node.lookAheadDistance = waypoints[i].lookAheadDistance;
				_pathNodes[i] = node;
				// Set in the first pass so the second pass can turn each neighbor object into its
				// node index.
				waypoints[i].GraphIndex = i;
			}
			for (int i = 0; i < _nodeCount; i++)
			{
				foreach (GameObject neighbor in waypoints[i].neighbors)
				{
					// Null neighbors and objects without a Waypoint component add no edge.
					Waypoint other = neighbor == null ? null : neighbor.GetComponent<Waypoint>();
					// A neighbor adds an edge only if its GraphIndex points back to itself in this
					// array, so a Waypoint outside this array, whose index is left from some other
					// build, gives no edge.
					if (other != null && other.GraphIndex < _nodeCount && waypoints[other.GraphIndex] == other)
						AddEdge(i, other.GraphIndex);
				}
			}
		}
		
		public WaypointPathGraph()
		{
			
		}
		
		public WaypointPathGraph (BinaryReader reader)
		{
			_nodeCount = reader.ReadInt32();
			_pathNodes = new PathNode[_nodeCount];
			for (int i = 0; i < _nodeCount; i++)
			{
				WaypointPathNode node = new WaypointPathNode();
				node.position = new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
				node.nodeid = reader.ReadString();
				node.lookAheadDistance = reader.ReadSingle();
				_pathNodes[i] = node;
			}
			int edgeCount = reader.ReadInt32();
			for (int i = 0; i < edgeCount; i++)
			{
				// Each edge reads itself in the layout PathEdge.Save writes.
				PathEdge edge = new PathEdge(reader);
				AddEdge(edge.From, edge.To, edge.Cost);
			}
		}
	
		public void Save (BinaryWriter writer)
		{
			writer.Write(_nodeCount);
			int edgeCount = 0;
			for (int i = 0; i < _nodeCount; i++)
			{
				_pathNodes[i].Save(writer);
				// Edges are counted in this pass because the reader needs their count before the
				// edges themselves.
				edgeCount += _pathNodes[i].edges.Count;
			}
			writer.Write(edgeCount);
			for (int i = 0; i < _nodeCount; i++)
				foreach (PathEdge edge in _pathNodes[i].edges)
					edge.Save(writer);
		}
		
		public void Save (string filename)
		{
			// File.Create replaces any existing file, and the using block closes the writer and
			// file even if Save throws.
			using (BinaryWriter writer = new BinaryWriter(File.Create(filename)))
				Save(writer);
		}

			
	}
}
#pragma warning restore 1591
