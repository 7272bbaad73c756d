#pragma warning disable 1591
using UnityEngine;

namespace RAIN.Personality
{
	[System.Serializable]
	public class Trait
	{
		[SerializeField]
		private string _traitName;
		public string Name {
			get {
				return _traitName;
			}
		}
		
		/// <summary>
		/// Base value and influence of the trait, stored for the Unity inspector.
		/// </summary>
		[SerializeField]
		private float _core;
		[SerializeField]
		private float _baseInfluence;

		/// <summary>
		/// The core value scaled by the trait's base influence.
		/// </summary>
		public float Value {
			get {
				return _core * _baseInfluence;
			}
		}
	}
}
#pragma warning restore 1591
