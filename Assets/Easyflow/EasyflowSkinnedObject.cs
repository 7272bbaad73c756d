/*
 * Gives a skinned mesh its previous frame's pose for the motion pass. It caches each vertex's four
 * bone indices and weights once. On every UpdateTransforms it skins the vertices on the CPU with
 * the bone matrices saved by the call before, and writes those world-space positions into the mesh
 * colours.
 */
using UnityEngine;

[AddComponentMenu("")]
public class EasyflowSkinnedObject : EasyflowObjectBase 
{
	private SkinnedMeshRenderer m_skinnedRenderer;
	private Transform[] m_bones;
	private int m_boneCount;
	private int m_vertexCount;
	private int[] m_boneIndices;
	private float[] m_boneWeights;
	private Matrix4x4[] m_prevBones;
	
	private void OnEnable()
	{
		Initialize();
		Easyflow.Instance.InternalRegister(this);
	}

	private void OnDisable()
	{
		if (Easyflow.Instance != null)
			Easyflow.Instance.InternalUnregister(this);
	}

	private void Start()
	{
	}
	
	private void Initialize()
	{
		m_skinnedRenderer = GetComponent<SkinnedMeshRenderer>();
		m_bones = m_skinnedRenderer.bones;
		m_boneCount = m_bones.Length;
		m_vertexCount = m_skinnedRenderer.sharedMesh.vertexCount;
		BoneWeight[] weights = m_skinnedRenderer.sharedMesh.boneWeights;
		// There are four slots per vertex, so vertex i uses entries i*4 to i*4+3; for example,
		// vertex 2 uses entries 8 to 11.
		m_boneIndices = new int[m_vertexCount * 4];
		m_boneWeights = new float[m_vertexCount * 4];
		for (int i = 0; i < m_vertexCount; i++)
		{
			BoneWeight w = weights[i];
			m_boneIndices[i * 4] = w.boneIndex0;
			m_boneIndices[i * 4 + 1] = w.boneIndex1;
			m_boneIndices[i * 4 + 2] = w.boneIndex2;
			m_boneIndices[i * 4 + 3] = w.boneIndex3;
			m_boneWeights[i * 4] = w.weight0;
			m_boneWeights[i * 4 + 1] = w.weight1;
			m_boneWeights[i * 4 + 2] = w.weight2;
			m_boneWeights[i * 4 + 3] = w.weight3;
		}
		UpdateTransforms(true);
	}

	/// <summary>
	/// Skins the mesh with the bones as they were last frame; the motion pass reads that previous pose,
	/// in world space, from the mesh's colours.
	/// </summary>
	private void UpdateMesh(bool start)
	{
		Mesh mesh = m_skinnedRenderer.sharedMesh;
		Matrix4x4[] bindposes = mesh.bindposes;
		Matrix4x4[] bones = new Matrix4x4[m_boneCount];
		for (int b = 0; b < m_boneCount; b++)
			bones[b] = m_bones[b].localToWorldMatrix * bindposes[b];
		if (start)
			m_prevBones = bones;
		Vector3[] vertices = mesh.vertices;
		Color[] previous = new Color[m_vertexCount];
		for (int i = 0; i < m_vertexCount; i++)
		{
			Vector3 p = Vector3.zero;
			for (int k = i * 4; k < i * 4 + 4; k++)
				p += m_prevBones[m_boneIndices[k]].MultiplyPoint3x4(vertices[i]) * m_boneWeights[k];
			previous[i] = new Color(p.x, p.y, p.z, 1f);
		}
		mesh.colors = previous;
		// This is saved only after the colours are written, so this frame's bones become the next
		// call's previous pose.
		m_prevBones = bones;
	}

	internal override void UpdateTransforms(bool starting)
	{
		UpdateMesh(starting);
	}
}
