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
	}

	private void CreateMaterials()
	{
	}
	
	private void AllocRenderTextures()
	{
	}

	private void OnEnable()
	{
	}
	
	// Use this for initialization
	private void Start () 
	{
	}

	private void OnDestroy()
	{
	}

	private void UpdateCameraProperties()
	{
	}
	
	public void UpdateActiveObjects()
	{
	}
	
	private void CheckObject(GameObject obj)
	{
	}

	public void Register(GameObject obj)
	{
	}
	
	internal void InternalRegister(EasyflowObjectBase obj)
	{
	}

	internal void InternalUnregister(EasyflowObjectBase obj)
	{
	}

	private void LateUpdate()
	{
	}
	
	public void FixedUpdate()
	{
	}

#if UNITY_EDITOR
	private void OnGUI()
	{
	}
#endif
	
	private void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
	}
}
