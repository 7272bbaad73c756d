#pragma warning disable 1591
using UnityEngine;
using System.Collections.Generic;

using RAIN.Core;

namespace RAIN.Sensors
{
	/// <summary>
	/// A special type of sensor that updates the AI when near dynamic navigation objects.
	/// </summary>
	[AddComponentMenu("RAIN/Obstacle Avoidance/NavigationGeometryCollider")]
	[RequireComponent(typeof(SphereCollider))]
	[RequireComponent (typeof(Rigidbody))]
	public class NavigationGeometryCollider : RAINComponent
	{
		
		SphereCollider _collider;
		/// <summary>
		/// Keyed by string rather than by collider, so two colliders that map to the same key share
		/// one entry.
		/// </summary>
		Dictionary<string, Collider> _sensed;
	
		Collider[] _colliders;
		
		bool _isDirty;
	
		/// <summary>
		/// Unity calls this before the first frame; the collider is required on the object by the
		/// class attributes.
		/// </summary>
		public void Start()
		{
			
		}
	
		void CalculateBounds()
		{
			
		}
	
		/// <summary>
		/// Resizes the collider.
		/// </summary>
		/// <param name='distance'>
		/// The desired radius for the collider.
		/// </param>
		public void Resize(float distance)
		{
     		
		}
	
	
		void RScoroutine (float distance)
		{
			
		}
	
		public void OnTriggerEnter(Collider sensedObject)
		{
			
		}
	
		public void OnTriggerStay(Collider sensedObject)
		{
			
		}
	
		public void OnTriggerExit(Collider sensedObject)
		{
			
		}
	
		/// <summary>
		/// Stays set until MarkClean is called, so a reader should clear it only after acting on
		/// the change.
		/// </summary>
		public bool IsDirty {
			get {
				return _isDirty;
			}
		}
		
		public void MarkClean()
		{
			
		}
		
		void UpdateNavConnections()
		{
		}
	
		void ObjectEnter(Collider c)
		{
		}
	
		void ObjectStay(Collider c)
		{
		}
	
		void ObjectExit(Collider c)
		{
		}
	}
}
#pragma warning restore  1591
