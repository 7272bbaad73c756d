/*
 * Senses objects inside a sphere trigger. Start turns the sphere collider into a trigger, and
 * enter, stay and exit each pass objects that are InSight to Record, which keeps only those
 * carrying a focused aspect.
 */
#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Ontology;
using RAIN;

namespace RAIN.Sensors
{
	[AddComponentMenu("RAIN/Sensors/SphereSensor")]
	[RequireComponent(typeof(SphereCollider))]
	[RequireComponent(typeof(Rigidbody))]
	public class SphereSensor : RaycastSensor
	{
		SphereCollider _mySphereCollider;
		
		public void Start()
		{
			_mySphereCollider = GetComponent<SphereCollider>();
			_mySphereCollider.isTrigger = true;
		}
		
		void CalculateBounds()
		{
			
		}
		
		protected override void Enter (GameObject evidence)
		{
			if (InSight(evidence))
				Record(evidence);
		}
		
	
		protected override void Stay (GameObject evidence)
		{
			if (InSight(evidence))
				Record(evidence);
		}
		
		/// <summary>
		/// Exit records too, so the persistence time counts from when the object leaves the sphere.
		/// </summary>
		protected override void Exit (GameObject evidence)
		{
			if (InSight(evidence))
				Record(evidence);
		}
	}
}
#pragma warning restore 1591
