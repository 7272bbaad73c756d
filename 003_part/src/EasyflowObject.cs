using UnityEngine;

[AddComponentMenu("")]
public class EasyflowObject : EasyflowObjectBase 
{
	private Quaternion m_lastRotation;

	/// <summary>
	/// Kept per instance alongside the last rotation seen.
	/// </summary>
	private bool m_isPartOfStaticBatch;
	
	// Use this for initialization
	private void OnEnable()
	{
	}

	private void OnDisable()
	{
	}

	private void Start()
	{
	}
	
	private void Initialize()
	{
	}
	
	/// <summary>
	/// Overrides the base per-frame transform hook.
	/// </summary>
	internal override void UpdateTransforms(bool starting)
	{
	}

	private void OnWillRenderObject()
	{
	}
}
