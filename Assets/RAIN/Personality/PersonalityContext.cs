#pragma warning disable 1591
using UnityEngine;
using System.Collections.Generic;

namespace RAIN.Personality
{
	[System.Serializable]
	public class PersonalityContext
	{
		[SerializeField] 
		private List<Trait> _traits;

		/// <summary>
		/// The trait with that name, or null.
		/// </summary>
		public Trait GetTrait(string name)
		{
			return _traits == null ? null : _traits.Find(t => t.Name == name);
		}
	}
}
#pragma warning restore 1591
