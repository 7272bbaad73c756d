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
		/// Starting point of the ray; presumably the object's own transform when unset.
		/// </summary>
		public Transform raycastLocation;
		
		public bool visualize;
		
		/// <summary>
		/// Uses "new" to hide the base Update instead of overriding it, so the behaviour depends on
		/// which type the caller uses.
		/// </summary>
		public new void Update()
		{
			
		}
	}
}
#pragma warning restore 1591
