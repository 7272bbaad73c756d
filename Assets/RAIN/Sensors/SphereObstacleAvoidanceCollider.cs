/*
 * Obstacle avoidance trigger built on a SphereCollider. Start makes the sphere a trigger and
 * ignores every collider under the same root, so the agent's own colliders are not sensed as
 * obstacles.
 */
#pragma warning disable 1591
using System;
using UnityEngine;

using RAIN.Core;

namespace RAIN.Sensors
{
    /// <summary>
    /// Simply an ObstacleAvoidanceCollider with UnityEngine.SphereCollider.
    /// </summary>
	[AddComponentMenu("RAIN/Obstacle Avoidance/SphereObstacleAvoidanceCollider")]
	[RequireComponent(typeof(SphereCollider))]
	[RequireComponent(typeof(Rigidbody))]
	public class SphereObstacleAvoidanceCollider : ObstacleAvoidanceCollider
	{
		[NonSerialized] SphereCollider _mySphereCollider;
		
		public void Start()
		{
			_mySphereCollider = GetComponent<SphereCollider>();
			_mySphereCollider.isTrigger = true;
			IgnoreColliders(transform.root.GetComponentsInChildren<Collider>());
		}
		
		
		void CalculateBounds()
		{
			
		}
		
		public override float Radius {
			get {
				// The collider's radius in its local units, without the transform's scale.
				return _mySphereCollider.radius;
			}
		}
	}
}
#pragma warning restore 1591
