/*
 * Base MonoBehaviour for RAIN components, carrying a version string hidden from the inspector.
 */
namespace RAIN.Core
{
	using UnityEngine;

	public abstract class RAINComponent : MonoBehaviour
	{
		[HideInInspector]
		public string rainVersionString;

		public RAINComponent() {}
    }
}
