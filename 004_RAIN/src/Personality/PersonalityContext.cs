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
	}
}
#pragma warning restore 1591
