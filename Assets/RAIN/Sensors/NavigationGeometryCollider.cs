#pragma warning disable 1591
using UnityEngine;
using System.Collections.Generic;

using RAIN.Core;
using RAIN.Path.Dynamic;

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
			_collider = GetComponent<SphereCollider>();
			_collider.isTrigger = true;
			_sensed = new Dictionary<string, Collider>();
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
			GetComponent<SphereCollider>().radius = distance;
		}
	
	
		void RScoroutine (float distance)
		{
			
		}
	
		public void OnTriggerEnter(Collider sensedObject)
		{
			ObjectEnter(sensedObject);
		}
	
		public void OnTriggerStay(Collider sensedObject)
		{
			ObjectStay(sensedObject);
		}
	
		public void OnTriggerExit(Collider sensedObject)
		{
			ObjectExit(sensedObject);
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
			_isDirty = false;
		}
		
		void UpdateNavConnections()
		{
			_colliders = new Collider[_sensed.Count];
			_sensed.Values.CopyTo(_colliders, 0);
			_isDirty = true;
		}
	
		/// <summary>
		/// Navigation objects are those that carry a GraphModifier.
		/// </summary>
		void ObjectEnter(Collider c)
		{
			if (c.GetComponent<GraphModifier>() == null)
				return;
			_sensed[c.name] = c;
			UpdateNavConnections();
		}
	
		void ObjectStay(Collider c)
		{
			ObjectEnter(c);
		}
	
		void ObjectExit(Collider c)
		{
			if (_sensed.Remove(c.name))
				UpdateNavConnections();
		}
	}
}
#pragma warning restore  1591
