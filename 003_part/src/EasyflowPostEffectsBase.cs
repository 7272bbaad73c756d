using UnityEngine;

/// <summary>
/// Hidden from the menu; serves as a base for camera effects that require a Camera.
/// </summary>
[AddComponentMenu("")]
[RequireComponent (typeof (Camera))]
public class EasyflowPostEffectsBase : MonoBehaviour 
{
	/// <summary>
	/// Both flags default to true.
	/// </summary>
	protected bool supportHDRTextures = true;
	protected bool isSupported = true;	

	private void OnEnable()
	{
	}
	
	private void Start ()
	{
	}

	private void ReportAutoDisable()
	{
	}
	
	private void NotSupported()
	{
	}

	private void DrawBorder(RenderTexture dest, Material material)
	{
	}
}
