/*
 * Tracks a mesh object's local-to-world matrix across frames, and just before each render gives
 * its material the previous matrix and the object's id.
 */
using UnityEngine;

[AddComponentMenu("")]
public class EasyflowObject : EasyflowObjectBase 
{
	private Quaternion m_lastRotation;

	private bool m_isPartOfStaticBatch;
	private Matrix4x4 m_prevMatrix;
	private Matrix4x4 m_currMatrix;
	
	// Use this for initialization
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
		m_isPartOfStaticBatch = GetComponent<Renderer>().isPartOfStaticBatch;
		UpdateTransforms(true);
	}
	
	internal override void UpdateTransforms(bool starting)
	{
		Matrix4x4 matrix = transform.localToWorldMatrix;
		// On the starting call previous equals current, so a newly enabled object reports no
		// motion.
		m_prevMatrix = starting ? matrix : m_currMatrix;
		m_currMatrix = matrix;
	}

	private void OnWillRenderObject()
	{
		// a static batch's vertices are already in world space
		Material material = GetComponent<Renderer>().material;
		material.SetMatrix("_PrevObjectToWorld", m_isPartOfStaticBatch ? Matrix4x4.identity : m_prevMatrix);
		material.SetFloat("_ObjectId", ObjectId);
	}
}
