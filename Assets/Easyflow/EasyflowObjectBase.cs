using UnityEngine;

[AddComponentMenu("")]
public class EasyflowObjectBase : MonoBehaviour 
{
	/// <summary>
	/// Given by Easyflow when the object registers.
	/// </summary>
	internal int ObjectId;

	/// <summary>
	/// Default is a no-op, so a subclass that does not override it records nothing.
	/// </summary>
	internal virtual void UpdateTransforms(bool starting)
	{
	}
}
