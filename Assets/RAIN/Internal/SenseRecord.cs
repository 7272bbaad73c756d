/*
 * Remembers one sensed object with a strength and the time it was last sensed, and counts as
 * expired once more than persistenceTime seconds pass since then.
 */
#pragma warning disable 1591
using UnityEngine;

namespace RAIN.Internal
{
	internal class SenseRecord
	{
		public GameObject sensedObject;
		public float strength;
		public float timeSensed;
		
		private float _persistenceTime;
		private float _elapsedTime;
		
		internal SenseRecord(GameObject sensedObject, float persistenceTime)
		{
			this.sensedObject = sensedObject;
			_persistenceTime = persistenceTime;
			// Every record starts at full strength, 1.
			strength = 1f;
			ResetTimer();
		}
		
		private void ResetTimer()
		{
			timeSensed = Time.time;
			_elapsedTime = 0f;
		}
		
		internal void Refresh()
		{
			ResetTimer();
		}
		
		/// <summary>
		/// True once persistenceTime has passed since the object was last sensed.
		/// </summary>
		internal bool Expired()
		{
			// Recomputed from Time.time on each call, so expiry needs no per-frame update; sensed
			// at 10 with persistenceTime 2, it expires after 12.
			_elapsedTime = Time.time - timeSensed;
			return _elapsedTime > _persistenceTime;
		}
	}
}
#pragma warning restore 1591
