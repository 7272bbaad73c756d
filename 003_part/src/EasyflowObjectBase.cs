using UnityEngine;

[AddComponentMenu("")]
public class EasyflowObjectBase : MonoBehaviour 
{
	/// <summary>
	/// Default is a no-op, so a subclass that does not override it records nothing.
	/// </summary>
	internal virtual void UpdateTransforms(bool starting)
	{
	}
}
