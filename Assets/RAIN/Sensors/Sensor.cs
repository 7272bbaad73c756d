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
			focusOfAttention = new List<string>();
			maxFocus = 5;
			_senses = new Dictionary<int, SenseRecord>();
		}
		
		public virtual void Sense()
		{
			RefreshSenses();
		}

		public virtual void Reset()
		{
			_senses.Clear();
		}

		/// <summary>
		/// Past maxFocus, the oldest aspect name is dropped.
		/// </summary>
		public void AddFocus(string aspectName)
		{
			if (focusOfAttention.Contains(aspectName))
				return;
			focusOfAttention.Add(aspectName);
			while (focusOfAttention.Count > maxFocus)
				focusOfAttention.RemoveAt(0);
		}

		public void LoseFocus(string aspectName)
		{
			focusOfAttention.Remove(aspectName);
		}
		
		/// <summary>
		/// Attends to this aspect only.
		/// </summary>
		public void FocusOn(string aspectName)
		{
			focusOfAttention.Clear();
			AddFocus(aspectName);
		}
		
		/// <summary>
		/// Internal so that only this assembly can trigger a refresh of the records.
		/// </summary>
		internal void RefreshSenses()
		{
			List<int> expired = new List<int>();
			foreach (KeyValuePair<int, SenseRecord> sense in _senses)
				if (sense.Value.Expired() || !sense.Value.sensedObject)
					expired.Add(sense.Key);
			foreach (int key in expired)
				_senses.Remove(key);
		}
		
		/// <summary>
		/// Records the object, or renews its record, when it carries an aspect in focus.
		/// </summary>
		internal void Record(GameObject evidence)
		{
			if (!focusOfAttention.Exists(aspectName => Carries(evidence, aspectName)))
				return;
			SenseRecord record;
			if (_senses.TryGetValue(evidence.GetInstanceID(), out record))
				record.Refresh();
			else
				_senses[evidence.GetInstanceID()] = new SenseRecord(evidence, persistenceTime);
		}
		
		/// <summary>
		/// The sensed objects, still remembered, that carry the aspect while it is in focus.
		/// </summary>
		public GameObject[] GetObjectsWithAspect(string aspectName)
		{
			List<GameObject> found = new List<GameObject>();
			if (focusOfAttention.Contains(aspectName))
				foreach (SenseRecord record in _senses.Values)
					if (!record.Expired() && Carries(record.sensedObject, aspectName))
						found.Add(record.sensedObject);
			return found.ToArray();
		}
		
		static bool Carries(GameObject evidence, string aspectName)
		{
			Entity entity = evidence ? evidence.GetComponent<Entity>() : null;
			if (entity == null || !entity.enabled)
				return false;
			foreach (Decoration decoration in entity.GetDecorations())
				if (decoration.aspect != null && decoration.aspect.aspectName == aspectName)
					return true;
			return false;
		}
	}
}
#pragma warning restore 1591
