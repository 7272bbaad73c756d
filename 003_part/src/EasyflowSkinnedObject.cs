using UnityEngine;

[AddComponentMenu("")]
public class EasyflowSkinnedObject : EasyflowObjectBase 
{
	/// <summary>
	/// Holds the renderer, its bones and per-vertex bone data for this object.
	/// </summary>
	private SkinnedMeshRenderer m_skinnedRenderer;
	private Transform[] m_bones;
	private int m_boneCount;
	private int m_vertexCount;
	private int[] m_boneIndices;
	private float[] m_boneWeights;
	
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

	private void UpdateMesh(bool start)
	{
	}

	/// <summary>
	/// Overrides the base hook; the flag distinguishes the first call.
	/// </summary>
	internal override void UpdateTransforms(bool starting)
	{
	}
}
