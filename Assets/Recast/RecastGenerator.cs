/*
 * A Unity component that holds the settings for building a navigation mesh from scene geometry,
 * and switches its debug objects on and off. Each show or hide method sets the matching bool field
 * and activates or deactivates the matching GameObject, so the inspector flags and the scene stay
 * in step. The region methods use one index for both DebugRegionSubMesh and
 * DebugRegionSubMeshObject, so the two arrays must be the same length.
 */
using UnityEngine;

namespace Recast
{
	[AddComponentMenu("RAIN/Recast/RecastGenerator")]
	public class RecastGenerator : MonoBehaviour
	{
		public bool UseRecastDistance;

		public float RecastDistance;

		public GameObject RecastObject;

		public float MaxSlopeInDegrees;

		public float CellSize;

		public float CellMergeHeight;

		public float CellStepHeight;

		public int MinRegionSize;

		public bool DebugRecastMesh;

		public GameObject DebugRecastMeshObject;

		public GameObject WalkableMeshObject;

		public GameObject NonWalkableMeshObject;

		public bool DebugSpanMesh;

		public GameObject DebugSpanMeshObject;

		public bool DebugRegionMeshOpen;

		public GameObject DebugRegionMeshObject;

		public bool[] DebugRegionSubMesh;

		public GameObject[] DebugRegionSubMeshObject;

		public bool TagBlacklistOpen;

		public string[] TagBlacklist;

		public bool TagUnwalkableOpen;

		public string[] TagUnwalkable;

		public bool LayerWhitelistOpen;

		public bool[] LayerWhitelist;

		public string NavGridFilename;

		/// <summary>
		/// Unity calls Reset when the component is added or reset in the editor. Both tag lists
		/// start empty.
		/// </summary>
		public void Reset()
		{
			UseRecastDistance = false;
			RecastDistance = 50f;
			MaxSlopeInDegrees = 45f;
			CellSize = 0.25f;
			CellMergeHeight = 0.5f;
			CellStepHeight = 0.5f;
			MinRegionSize = 10;
			DebugRecastMesh = false;
			DebugSpanMesh = false;
			TagBlacklist = new string[0];
			TagUnwalkable = new string[0];
			// Unity has 32 layers, so there is one flag per layer index, and every layer starts
			// included.
			LayerWhitelist = new bool[32];
			for (int i = 0; i < LayerWhitelist.Length; i++) LayerWhitelist[i] = true;
			NavGridFilename = "navgrid";
		}

		public void ShowDebugRecastMesh()
		{
			SetRecastMesh(true);
		}

		public void HideDebugRecastMesh()
		{
			SetRecastMesh(false);
		}

		public void ShowDebugSpanMesh()
		{
			DebugSpanMesh = true;
			SetActive(DebugSpanMeshObject, true);
		}

		public void HideDebugSpanMesh()
		{
			DebugSpanMesh = false;
			SetActive(DebugSpanMeshObject, false);
		}

		public void ShowAllDebugRegionMesh()
		{
			SetActive(DebugRegionMeshObject, true);
			// Each ShowDebugRegionMesh call also activates the holder again, which does no harm.
			// If the sub-object array is null, only the holder is shown.
			if (DebugRegionSubMeshObject != null) for (int i = 0; i < DebugRegionSubMeshObject.Length; i++) ShowDebugRegionMesh(i);
		}

		public void HideAllDebugRegionMesh()
		{
			// Each region is hidden through HideDebugRegionMesh so its flag is cleared as well.
			// The holder is deactivated last.
			if (DebugRegionSubMeshObject != null) for (int i = 0; i < DebugRegionSubMeshObject.Length; i++) HideDebugRegionMesh(i);
			SetActive(DebugRegionMeshObject, false);
		}

		/// <summary>
		/// Showing one region shows the object that holds the regions too.
		/// </summary>
		public void ShowDebugRegionMesh(int aRegion)
		{
			SetActive(DebugRegionMeshObject, true);
			if (DebugRegionSubMeshObject == null) return;
			// The flag is written before the object is activated, so the flag changes even when
			// that slot's object is null.
			DebugRegionSubMesh[aRegion] = true;
			SetActive(DebugRegionSubMeshObject[aRegion], true);
		}

		public void HideDebugRegionMesh(int aRegion)
		{
			if (DebugRegionSubMeshObject == null) return;
			DebugRegionSubMesh[aRegion] = false;
			SetActive(DebugRegionSubMeshObject[aRegion], false);
		}

		private void SetRecastMesh(bool show)
		{
			// One flag covers all three recast debug objects.
			DebugRecastMesh = show;
			SetActive(DebugRecastMeshObject, show);
			SetActive(WalkableMeshObject, show);
			SetActive(NonWalkableMeshObject, show);
		}

		// Debug objects exist only once a mesh was made, so a missing one is skipped.
		private static void SetActive(GameObject debugObject, bool show)
		{
			if (debugObject != null) debugObject.SetActive(show);
		}
	}
}
