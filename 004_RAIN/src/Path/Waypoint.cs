using UnityEngine;

using System.IO;
using RAIN.Action;
using System.Collections.Generic;

using RAIN.Core;

namespace RAIN.Path
{
    [AddComponentMenu("RAIN/Path/Waypoint")]
    public class Waypoint : RAINComponent
    {
        public List<GameObject> neighbors = new List<GameObject>();  // a waypoint should not contain itself in it's neighbors!
        private float _pathLength;  // used for waypoint traversalcosts. Number of units in the path between two waypoints.

        public float raycastPathRadius = 0;        // Radius of the connection to this node
        /// <summary>
        /// Positive infinity places no limit on edge length.
        /// </summary>
        public float raycastMaxDistance = float.PositiveInfinity;	// Maximum length of an edge between two waypoints
        public float lookAheadDistance = 0;   // How many units to look ahead from this node

        private int _graphIndex;


        public Waypoint()
        {
        }

        /// <summary>
        /// WaypointGizmo declares its own Awake, which hides this one rather than overriding it.
        /// </summary>
        public void Awake()
        {
        }

        //
        // Graph Init Methods
        //
        public int GraphIndex
        {
            // Write-only: there is no getter.
            set
            {
            }
        }

        public void AddConnection(GameObject neighbor)
        {
        }

        public void RemoveConnection(GameObject neighbor)
        {
        }

        public void RemoveAllConnections()
        {
        }

        /// <summary>
        /// Passing requireSymmetry asks for links that hold both ways.
        /// </summary>
        public void RayCastNeighbors(GameObject[] potentialNeighbors, bool clearConnections, bool requireSymmetry)
        {
        }

        public void CastToCollider(Vector3 fromPos, Vector3 forward, float minDistance, float maxDistance)
        {
        }

        /// <summary>
        /// Virtual; WaypointGizmo overrides it.
        /// </summary>
        public virtual void CopyConfiguration(WaypointGizmo targetWaypoint)
        {
        }

        public void DropToCollider()
        {
        }
    }
}
