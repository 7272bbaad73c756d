using UnityEngine;
using System.Collections.Generic;
using System;

[AddComponentMenu("Image Effects/Easyflow Motion Blur")]
[RequireComponent(typeof(Camera))]
public sealed class Easyflow : EasyflowPostEffectsBase
{
	public const float MaxMotionScale = 2000.0f;
	
	public bool QualityMode = false;
	public float MotionScale = 800.0f;
	public LayerMask CullingMask = -1;
		
	private int m_width;
	private int m_height;
	private bool m_hdr;
	
	private RenderTexture m_motionRenderTex;
	private RenderTexture m_combinedRenderTex;
	private Material m_motionMaterial;
	private Material m_blurMaterial;
	private Material m_combineMaterial;
	
	[NonSerialized]
	internal EasyflowCamera Camera;
	
	private Dictionary<GameObject,EasyflowObjectBase> m_activeObjects;
	private int m_prevFrameCount = -1;
	private static int m_globalObjectId;
	private Texture2D m_watermark = null;
	private static Easyflow m_instance;

	public static Easyflow Instance
	{
		get
		{
			return m_instance;
		}
	}
	
	private void Awake()
	{
		m_instance = this;
		m_activeObjects = new Dictionary<GameObject,EasyflowObjectBase>();
		m_watermark = new Texture2D(1, 1);
		m_watermark.LoadImage(Watermark.ImageData);
		CreateMaterials();
	}

	private void CreateMaterials()
	{
		m_motionMaterial = new Material(Shader.Find("Hidden/Easyflow/Motion"));
		m_blurMaterial = new Material(Shader.Find("Hidden/Easyflow/Blur"));
		m_combineMaterial = new Material(Shader.Find("Hidden/Easyflow/Combine"));
	}
	
	private void AllocRenderTextures()
	{
		UnityEngine.Camera camera = GetComponent<UnityEngine.Camera>();
		m_width = camera.pixelWidth;
		m_height = camera.pixelHeight;
		m_hdr = camera.hdr;
		Destroy(m_motionRenderTex);
		Destroy(m_combinedRenderTex);
		m_motionRenderTex = new RenderTexture(m_width, m_height, 24, RenderTextureFormat.ARGB32);
		m_combinedRenderTex = new RenderTexture(m_width, m_height, 0, m_hdr && supportHDRTextures ? RenderTextureFormat.ARGBHalf : RenderTextureFormat.ARGB32);
		m_motionRenderTex.name = "EasyflowMotion";
		m_combinedRenderTex.name = "EasyflowCombined";
	}

	private void OnEnable()
	{
		base.OnEnable();
		if (Camera == null)
		{
			GameObject go = new GameObject("Easyflow Camera");
			go.hideFlags = HideFlags.HideAndDontSave;
			Camera = go.AddComponent<EasyflowCamera>();
			Camera.GetComponent<UnityEngine.Camera>().enabled = false;
		}
		UpdateCameraProperties();
	}
	
	// Use this for initialization
	private void Start () 
	{
		base.Start();
		UpdateActiveObjects();
	}

	private void OnDestroy()
	{
		Destroy(m_motionRenderTex);
		Destroy(m_combinedRenderTex);
		Destroy(m_motionMaterial);
		Destroy(m_blurMaterial);
		Destroy(m_combineMaterial);
		Destroy(m_watermark);
		if (Camera != null)
			Destroy(Camera.gameObject);
		m_instance = null;
	}

	private void UpdateCameraProperties()
	{
		UnityEngine.Camera camera = Camera.GetComponent<UnityEngine.Camera>();
		camera.CopyFrom(GetComponent<UnityEngine.Camera>());
		camera.cullingMask = CullingMask;
		camera.targetTexture = m_motionRenderTex;
	}
	
	public void UpdateActiveObjects()
	{
		foreach (Renderer renderer in FindObjectsOfType<Renderer>())
			CheckObject(renderer.gameObject);
	}
	
	private void CheckObject(GameObject obj)
	{
		if (obj.GetComponent<EasyflowObjectBase>() != null)
			return;
		if (obj.GetComponent<InteractiveCloth>() != null)
			obj.AddComponent<EasyflowClothObject>();
		else if (obj.GetComponent<SkinnedMeshRenderer>() != null)
			obj.AddComponent<EasyflowSkinnedObject>();
		else if (obj.GetComponent<MeshRenderer>() != null)
			obj.AddComponent<EasyflowObject>();
	}

	public void Register(GameObject obj)
	{
		foreach (Renderer renderer in obj.GetComponentsInChildren<Renderer>())
			CheckObject(renderer.gameObject);
	}
	
	internal void InternalRegister(EasyflowObjectBase obj)
	{
		obj.ObjectId = ++m_globalObjectId;
		m_activeObjects[obj.gameObject] = obj;
	}

	internal void InternalUnregister(EasyflowObjectBase obj)
	{
		m_activeObjects.Remove(obj.gameObject);
	}

	private void LateUpdate()
	{
		if (m_prevFrameCount == Time.frameCount)
			return;
		m_prevFrameCount = Time.frameCount;
		UpdateCameraProperties();
		Camera.UpdateTransforms(false);
		foreach (EasyflowObjectBase obj in m_activeObjects.Values)
			obj.UpdateTransforms(false);
	}
	
	public void FixedUpdate()
	{
	}

#if UNITY_EDITOR
	private void OnGUI()
	{
		GUI.DrawTexture(new Rect(Screen.width - m_watermark.width, Screen.height - m_watermark.height, m_watermark.width, m_watermark.height), m_watermark);
	}
#endif
	
	private void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
		if (!isSupported)
		{
			Graphics.Blit(source, destination);
			return;
		}
		UnityEngine.Camera camera = GetComponent<UnityEngine.Camera>();
		if (m_width != camera.pixelWidth || m_height != camera.pixelHeight || m_hdr != camera.hdr)
			AllocRenderTextures();
		UpdateCameraProperties();
		Camera.GetComponent<UnityEngine.Camera>().RenderWithShader(m_motionMaterial.shader, "RenderType");

		// the motion of one frame, scaled for the frame's time
		float motionScale = Mathf.Min(MotionScale, MaxMotionScale) * Time.deltaTime;
		m_blurMaterial.SetTexture("_MotionTex", m_motionRenderTex);
		m_blurMaterial.SetFloat("_MotionScale", motionScale);
		Graphics.Blit(source, m_combinedRenderTex, m_blurMaterial, QualityMode ? 1 : 0);
		m_combineMaterial.SetTexture("_MotionTex", m_motionRenderTex);
		m_combineMaterial.SetTexture("_BlurTex", m_combinedRenderTex);
		Graphics.Blit(source, destination, m_combineMaterial);
	}
}
