#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;

namespace RAIN.Sensors
{
	/// <summary>
	/// An abstract base class for all raycast sensors.
	/// </summary>
	public abstract class RaycastSensor : TriggerSensor
	{
		
		public bool useRaycastTest;
		/// <summary>
		/// Starting point of the ray; the object's own transform when unset.
		/// </summary>
		public Transform raycastLocation;
		
		public bool visualize;
		
		/// <summary>
		/// Uses "new" to hide the base Update instead of overriding it, so the behaviour depends on
		/// which type the caller uses.
		/// </summary>
		public new void Update()
		{
			base.Update();
		}
		
		/// <summary>
		/// With useRaycastTest, true only when no collider outside this agent and the evidence
		/// lies on the line from the ray's start to the evidence.
		/// </summary>
		protected bool InSight(GameObject evidence)
		{
			if (!useRaycastTest)
				return true;
			Vector3 from = (raycastLocation != null ? raycastLocation : transform).position;
			Vector3 to = evidence.transform.position;
			foreach (RaycastHit hit in Physics.RaycastAll(from, to - from, Vector3.Distance(from, to)))
				if (hit.collider.gameObject != evidence && hit.collider.transform.root != transform.root)
					return false;
			return true;
		}
	}
}
#pragma warning restore 1591
