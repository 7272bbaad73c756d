#pragma warning disable 1591
using UnityEngine;
using System.Collections.Generic;

using RAIN.Core;
using RAIN.Internal;
using RAIN.Ontology;

namespace RAIN.Sensors
{
	/// <summary>
	/// Abstract base class for all sensors.
	/// </summary>
	public abstract class Sensor : RAINComponent
	{
		
		/// <summary>
		/// Aspect names the sensor attends to; maxFocus sets how many it keeps.
		/// </summary>
		public List<string> focusOfAttention;
		public int maxFocus;
		/// <summary>
		/// How long a sensed object stays remembered after contact ends.
		/// </summary>
		public float persistenceTime;
		
		/// <summary>
		/// Characters used to split aspect strings.
		/// </summary>
		char[] _separator;
		/// <summary>
		/// Keyed by int, one record per sensed object.
		/// </summary>
		Dictionary<int, SenseRecord> _senses;
		
		/// <summary>
		/// Public list of current sensations, rebuilt as the senses refresh.
		/// </summary>
		public List<Sensation> sensations;
		
		public Sensor()
		{
			
		}
		
		public virtual void Sense()
		{
			
		}

		public virtual void Reset()
		{
			
		}

		public void AddFocus(string aspectName)
		{
			
		}

		public void LoseFocus(string aspectName)
		{
		
		}
		
		public void FocusOn(string aspectName)
		{
		
		}
		
		/// <summary>
		/// Internal so that only this assembly can trigger a refresh of the records.
		/// </summary>
		internal void RefreshSenses()
		{
		
		}
	}
}
#pragma warning restore 1591
