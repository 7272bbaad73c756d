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
		
		}
		
		void CalculateBounds()
		{
			
		}
		
		/// <summary>
		/// Called by TriggerSensor when a trigger contact begins.
		/// </summary>
		protected override void Enter (GameObject evidence)
		{
		
		}
		
	
		protected override void Stay (GameObject evidence)
		{
		
		}
		
		protected override void Exit (GameObject evidence)
		{
			
		}
	}
}
#pragma warning restore 1591
