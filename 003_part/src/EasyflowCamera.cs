using UnityEngine;

/// <summary>
/// An empty menu path keeps this helper out of the Add Component menu.
/// </summary>
[AddComponentMenu("")]
[RequireComponent(typeof(Camera))]
public class EasyflowCamera : MonoBehaviour 
{
	public delegate void OnRenderMotionDelegate();
	
	private Material m_material;
	
	private Mesh m_cube;
	
	private OnRenderMotionDelegate m_onPostRenderMotion;
	/// <summary>
	/// Explicit add and remove accessors route subscriptions to the private delegate field above.
	/// </summary>
	public event OnRenderMotionDelegate OnPostRenderMotion
	{
		add
		{
		}
		remove
		{
		}
	}

	// Use this for initialization
	private void Start () 
	{
	}

	internal void UpdateTransforms(bool starting)
	{
	}
	
	private void OnPreRender()
	{
	}

	private void OnPostRender()
	{
	}
}
