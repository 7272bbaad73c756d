/*
 * Feeds interactive cloth into the motion pass through a cloned mesh that holds the cloth's
 * current vertices, with the previous ones in its colours. When the motion camera finishes
 * rendering, the clone is drawn with a copy of the object's material switched to the motion
 * shader. OnEnable runs Initialize before registering, and it needs Easyflow.Instance to exist.
 */
using UnityEngine;

[AddComponentMenu("")]
public class EasyflowClothObject : EasyflowObjectBase 
{
	private InteractiveCloth m_cloth;
	private int m_vertexCount;
	
	private Mesh m_clonedMesh;
	private Material m_clonedMat;
	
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
		Initialize();
		Easyflow.Instance.InternalRegister(this);
		Easyflow.Instance.Camera.OnPostRenderMotion += OnPostRenderMotion;
	}

	private void OnDisable()
	{
		// Easyflow clears its instance in OnDestroy, so this early return keeps a later disable
		// from dereferencing null.
		if (Easyflow.Instance == null)
			return;
		Easyflow.Instance.InternalUnregister(this);
		Easyflow.Instance.Camera.OnPostRenderMotion -= OnPostRenderMotion;
	}

	private void Start()
	{
	}
	
	private void Initialize()
	{
		m_cloth = GetComponent<InteractiveCloth>();
		m_vertexCount = m_cloth.vertices.Length;
		m_clonedMesh = new Mesh();
		m_clonedMesh.vertices = m_cloth.vertices;
		m_clonedMesh.triangles = m_cloth.mesh.triangles;
		m_clonedMat = new Material(GetComponent<Renderer>().sharedMaterial);
		m_clonedMat.shader = Shader.Find("Hidden/Easyflow/Motion");
		UpdateTransforms(true);
	}

	/// <summary>
	/// The cloned mesh gets the cloth's world-space vertices, and in its colours the vertices of the frame before.
	/// </summary>
	private void UpdateMesh(bool starting)
	{
		Vector3[] vertices = m_cloth.vertices;
		// Until the next assignment, the clone still holds the last call's positions, and these
		// become this frame's previous ones.
		Vector3[] previous = starting ? vertices : m_clonedMesh.vertices;
		Color[] colors = new Color[m_vertexCount];
		for (int i = 0; i < m_vertexCount; i++)
			colors[i] = new Color(previous[i].x, previous[i].y, previous[i].z, 1f);
		m_clonedMesh.vertices = vertices;
		m_clonedMesh.colors = colors;
	}

	internal override void UpdateTransforms(bool starting)
	{
		UpdateMesh(starting);
	}
	
	public void OnPostRenderMotion()
	{
		m_clonedMat.SetPass(0);
		// The identity matrix is used because the cloth vertices are already in world space.
		Graphics.DrawMeshNow(m_clonedMesh, Matrix4x4.identity);
	}
}
