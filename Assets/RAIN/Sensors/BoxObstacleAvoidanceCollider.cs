/*
 * Obstacle avoidance trigger built on a BoxCollider. Start makes the box a trigger and ignores
 * every collider under the same root, so the agent's own colliders are not sensed as obstacles.
 */
#pragma warning disable 1591
using System;
using UnityEngine;

using RAIN.Core;
using RAIN; 

namespace RAIN.Sensors
{
    /// <summary>
    /// Simply an ObstacleAvoidanceCollider with UnityEngine.BoxCollider.
    /// </summary>
	[AddComponentMenu("RAIN/Obstacle Avoidance/BoxObstacleAvoidanceCollider")]
	[RequireComponent(typeof(BoxCollider))]
	[RequireComponent(typeof(Rigidbody))]
	public class BoxObstacleAvoidanceCollider :  ObstacleAvoidanceCollider
	{
		[NonSerialized] BoxCollider _myBoxCollider;
		
		public void Start ()
		{
			_myBoxCollider = GetComponent<BoxCollider>();
			_myBoxCollider.isTrigger = true;
			IgnoreColliders(transform.root.GetComponentsInChildren<Collider>());
		}
		
		void CalculateBounds()
		{
		
		}
		
		public override float Radius {
			get {
				// Half the box's diagonal in its local units; size (2, 2, 1) has magnitude 3, so
				// Radius is 1.5.
				return _myBoxCollider.size.magnitude * 0.5f;
			}
		}
	}
}
#pragma warning restore 1591
