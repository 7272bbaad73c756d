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
            get
            {
                return _graphIndex;
            }
            set
            {
                _graphIndex = value;
            }
        }

        public void AddConnection(GameObject neighbor)
        {
            if (neighbor != gameObject && !neighbors.Contains(neighbor))
                neighbors.Add(neighbor);
        }

        public void RemoveConnection(GameObject neighbor)
        {
            neighbors.Remove(neighbor);
        }

        public void RemoveAllConnections()
        {
            neighbors.Clear();
        }

        /// <summary>
        /// Passing requireSymmetry asks for links that hold both ways.
        /// </summary>
        public void RayCastNeighbors(GameObject[] potentialNeighbors, bool clearConnections, bool requireSymmetry)
        {
            if (clearConnections)
                RemoveAllConnections();
            foreach (GameObject candidate in potentialNeighbors)
            {
                Waypoint other = candidate == null ? null : candidate.GetComponent<Waypoint>();
                if (other == null || candidate == gameObject || !CanSee(other))
                    continue;
                if (!requireSymmetry)
                    AddConnection(candidate);
                else if (other.CanSee(this))
                {
                    AddConnection(candidate);
                    other.AddConnection(gameObject);
                }
            }
        }

        // The link is clear when it is within raycastMaxDistance and no collider other than the two
        // waypoints' own lies on its centre line or on the lines raycastPathRadius to either side.
        bool CanSee(Waypoint other)
        {
            Vector3 from = transform.position, to = other.transform.position;
            if (Vector3.Distance(from, to) > raycastMaxDistance)
                return false;
            Vector3 side = Vector3.Cross(to - from, Vector3.up).normalized * raycastPathRadius;
            for (int i = -1; i <= 1; i++)
            {
                foreach (RaycastHit hit in Physics.RaycastAll(from + side * i, to - from, Vector3.Distance(from, to)))
                    if (hit.collider.gameObject != gameObject && hit.collider.gameObject != other.gameObject)
                        return false;
            }
            return true;
        }

        public void CastToCollider(Vector3 fromPos, Vector3 forward, float minDistance, float maxDistance)
        {
            foreach (RaycastHit hit in Physics.RaycastAll(fromPos, forward, maxDistance))
            {
                if (hit.distance >= minDistance && hit.collider.gameObject != gameObject)
                {
                    transform.position = hit.point;
                    return;
                }
            }
        }

        /// <summary>
        /// Virtual; WaypointGizmo overrides it.
        /// </summary>
        public virtual void CopyConfiguration(WaypointGizmo targetWaypoint)
        {
        }

        public void DropToCollider()
        {
            CastToCollider(transform.position, Vector3.down, 0, float.PositiveInfinity);
        }
    }
}
