using UnityEngine;

/// <summary>
/// Hidden from the component menu like the other per-object helpers.
/// </summary>
[AddComponentMenu("")]
public class EasyflowClothObject : EasyflowObjectBase 
{
	private InteractiveCloth m_cloth;
	private int m_vertexCount;
	
	private Mesh m_clonedMesh;
	private Material m_clonedMat;
	
	/// <summary>
	/// Read-only accessors; callers get the references held in the private fields.
	/// </summary>
	public Mesh ClonedMesh
	{
		get
		{
			return m_clonedMesh;
		}
	}
	
	public Material ClonedMat
	{
		get
		{
			return m_clonedMat;
		}
	}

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

	private void UpdateMesh(bool starting)
	{
	}

	/// <summary>
	/// Overrides the base hook, whose default body does nothing.
	/// </summary>
	internal override void UpdateTransforms(bool starting)
	{
	}
	
	public void OnPostRenderMotion()
	{
	}
}
