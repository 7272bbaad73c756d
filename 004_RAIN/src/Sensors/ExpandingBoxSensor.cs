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
		
		}
		
		void SenseStep()
		{
			
		}
		
		public override void Reset ()
		{
			
		}
		
		void ResetStep()
		{
			
		}
					
		public void Update()
		{
			
		}
		
		void UpdateStep()
		{
			
		}
	}
}
#pragma warning restore 1591
