#pragma warning disable 1591
using UnityEngine;

using RAIN.Core;
using RAIN.Ontology;
using RAIN;

namespace RAIN.Sensors
{
	/// <summary>
	/// An abstract base class for all trigger sensors.
	/// </summary>
	public abstract class TriggerSensor : Sensor
	{
		/// <summary>
		/// When set, Stay may run on every trigger stay instead of waiting for the delay.
		/// </summary>
		protected bool allowConstantUpdates;
		
		/// <summary>
		/// Shortest gap between Stay calls, counted by the timer below.
		/// </summary>
		protected float _stayDelayMinimumLapse; 
		protected float _stayDelayTimer;
	
		bool _triggerFired;
		
		/// <summary>
		/// Subclasses receive the sensed GameObject, not the collider that fired.
		/// </summary>
		protected abstract void Enter(GameObject sensed);
		protected abstract void Stay(GameObject sensed);
		protected abstract void Exit(GameObject sensed);
		
		/// <summary>
		/// Counts the stay delay; it starts again after a frame in which Stay ran.
		/// </summary>
		public void Update()
		{
			if (_triggerFired)
			{
				_stayDelayTimer = 0f;
				_triggerFired = false;
			}
			_stayDelayTimer += Time.deltaTime;
		}
		
		public void OnTriggerEnter(Collider sensedObject)
		{
			Enter(sensedObject.gameObject);
		}
		
		public void OnTriggerStay(Collider sensedObject)
		{
			if (!allowConstantUpdates && _stayDelayTimer < _stayDelayMinimumLapse)
				return;
			_triggerFired = true;
			Stay(sensedObject.gameObject);
		}
		
		public void OnTriggerExit(Collider sensedObject)
		{
			Exit(sensedObject.gameObject);
		}	
	}
}
#pragma warning restore 1591
