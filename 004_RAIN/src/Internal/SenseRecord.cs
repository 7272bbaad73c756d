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
		
		/// <summary>
		/// persistenceTime sets how long the record survives without a refresh.
		/// </summary>
		internal SenseRecord(GameObject sensedObject, float persistenceTime)
		{
			
		}
		
		private void ResetTimer()
		{
			
		}
		
		/// <summary>
		/// Called when the object is sensed again, so the record does not expire.
		/// </summary>
		internal void Refresh()
		{
			
		}
	}
}
#pragma warning restore 1591
