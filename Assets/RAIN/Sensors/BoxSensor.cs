/*
 * Senses objects inside a box trigger. Start turns the box collider into a trigger, and the
 * TriggerSensor enter, stay and exit callbacks pass each object that is InSight to Record, which
 * keeps it only if it carries a focused aspect.
 */
#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Ontology;
using RAIN;

namespace RAIN.Sensors
{
	[AddComponentMenu("RAIN/Sensors/BoxSensor")]
	[RequireComponent(typeof(BoxCollider))]
	[RequireComponent(typeof(Rigidbody))]
	public class BoxSensor : RaycastSensor
	{
		
		BoxCollider _myBoxCollider;
		
		public void Start()
		{
			_myBoxCollider = GetComponent<BoxCollider>();
			_myBoxCollider.isTrigger = true;
		}
		
		void CalculateBounds()
		{
			
		}
		
		/// <summary>
		/// Called by TriggerSensor when a trigger contact begins.
		/// </summary>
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
		/// Exit records too, so the persistence time counts from when the object leaves the box.
		/// </summary>
		protected override void Exit (GameObject evidence)
		{
			if (InSight(evidence))
				Record(evidence);
		}
	}
}
#pragma warning restore 1591
