/*
 * Gives the hidden motion camera what the motion shader needs beyond scene geometry: last frame's
 * view-projection matrix, set as a global before rendering, and after rendering a background cube
 * plus whatever OnPostRenderMotion subscribers draw. Each UpdateTransforms call moves the stored
 * current matrix into the previous slot, so one call per frame keeps the two a frame apart.
 */
using UnityEngine;

[AddComponentMenu("")]
[RequireComponent(typeof(Camera))]
public class EasyflowCamera : MonoBehaviour 
{
	public delegate void OnRenderMotionDelegate();
	
	private Material m_material;
	
	private Mesh m_cube;
	
	private OnRenderMotionDelegate m_onPostRenderMotion;
	private Matrix4x4 m_prevViewProj;
	private Matrix4x4 m_currViewProj;
	public event OnRenderMotionDelegate OnPostRenderMotion
	{
		add
		{
			m_onPostRenderMotion += value;
		}
		remove
		{
			m_onPostRenderMotion -= value;
		}
	}

	// Use this for initialization
	private void Start () 
	{
		m_material = new Material(Shader.Find("Hidden/Easyflow/Motion"));
		// a cube around the camera, which the motion shader puts at the far plane: the background's motion
		m_cube = new Mesh();
		m_cube.name = "EasyflowCube";
		Vector3[] corners = new Vector3[8];
		for (int i = 0; i < 8; i++)
			corners[i] = new Vector3((i & 1) * 2 - 1, (i >> 1 & 1) * 2 - 1, (i >> 2) * 2 - 1);
		m_cube.vertices = corners;
		m_cube.triangles = new int[] { 0,2,1, 1,2,3, 4,5,6, 5,7,6, 0,1,4, 1,5,4, 2,6,3, 3,6,7, 0,4,2, 2,4,6, 1,3,5, 3,7,5 };
		UpdateTransforms(true);
	}

	internal void UpdateTransforms(bool starting)
	{
		Camera camera = GetComponent<Camera>();
		Matrix4x4 viewProj = camera.projectionMatrix * camera.worldToCameraMatrix;
		// On the starting call both matrices are equal, so no camera motion shows before a real
		// previous frame exists.
		m_prevViewProj = starting ? viewProj : m_currViewProj;
		m_currViewProj = viewProj;
	}
	
	private void OnPreRender()
	{
		Shader.SetGlobalMatrix("_PrevViewProj", m_prevViewProj);
	}

	private void OnPostRender()
	{
		m_material.SetPass(0);
		// Placed at the camera's position with no rotation, so the cube moves with the camera but
		// never turns with it.
		Graphics.DrawMeshNow(m_cube, Matrix4x4.TRS(transform.position, Quaternion.identity, Vector3.one));
		if (m_onPostRenderMotion != null)
			m_onPostRenderMotion();
	}
}
