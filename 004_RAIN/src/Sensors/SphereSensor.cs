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
			
		}
		
		void CalculateBounds()
		{
			
		}
		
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
