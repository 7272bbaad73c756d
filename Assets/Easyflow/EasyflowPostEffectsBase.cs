/*
 * Checks on enable whether the platform supports image effects, render textures and half-float
 * textures. On Start it switches the component off with a warning when effects are unsupported.
 */
using UnityEngine;

[AddComponentMenu("")]
[RequireComponent (typeof (Camera))]
public class EasyflowPostEffectsBase : MonoBehaviour 
{
	protected bool supportHDRTextures = true;
	protected bool isSupported = true;	

	protected void OnEnable()
	{
		// Easyflow reads this to choose ARGBHalf or ARGB32 for its HDR target.
		supportHDRTextures = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.ARGBHalf);
		isSupported = SystemInfo.supportsImageEffects && SystemInfo.supportsRenderTextures;
	}
	
	protected void Start ()
	{
		if (!isSupported)
		{
			NotSupported();
			ReportAutoDisable();
		}
	}

	protected void ReportAutoDisable()
	{
		Debug.LogWarning("The image effect " + ToString() + " has been disabled as it's not supported on the current platform.");
	}
	
	protected void NotSupported()
	{
		enabled = false;
		isSupported = false;
	}

	private void DrawBorder(RenderTexture dest, Material material)
	{
	}
}
