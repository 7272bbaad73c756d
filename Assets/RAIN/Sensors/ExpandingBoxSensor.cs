#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Ontology;

namespace RAIN.Sensors
{
	[AddComponentMenu("RAIN/Sensors/ExpandingBoxSensor")]
	public class ExpandingBoxSensor : BoxSensor
	{
		/// <summary>
		/// True while the box is still growing.
		/// </summary>
		public bool searching;	
		
		/// <summary>
		/// Overrides the base sense pass so that the box can expand step by step.
		/// </summary>
		public override void Sense ()
		{
			base.Sense();
			SenseStep();
		}
		
		/// <summary>
		/// Searching goes on while nothing in focus is sensed.
		/// </summary>
		void SenseStep()
		{
			searching = !focusOfAttention.Exists(aspectName => GetObjectsWithAspect(aspectName).Length > 0);
		}
		
		public override void Reset ()
		{
			base.Reset();
			ResetStep();
		}
		
		/// <summary>
		/// Back to a one-unit box, searching again.
		/// </summary>
		void ResetStep()
		{
			GetComponent<BoxCollider>().size = Vector3.one;
			searching = true;
		}
					
		public void Update()
		{
			base.Update();
			UpdateStep();
		}
		
		/// <summary>
		/// Grows the box by one unit on each axis per frame while searching.
		/// </summary>
		void UpdateStep()
		{
			if (searching)
				GetComponent<BoxCollider>().size += Vector3.one;
		}
	}
}
#pragma warning restore 1591
