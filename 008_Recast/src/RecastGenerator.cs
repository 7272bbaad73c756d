using UnityEngine;

namespace Recast
{
	[AddComponentMenu("RAIN/Recast/RecastGenerator")]
	public class RecastGenerator : MonoBehaviour
	{
		public bool UseRecastDistance;

		public float RecastDistance;

		public GameObject RecastObject;

		/// <summary>
		/// Measured in degrees, as the name states, not radians.
		/// </summary>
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

		/// <summary>
		/// Each entry is a separate switch from DebugRegionMeshOpen.
		/// </summary>
		public bool[] DebugRegionSubMesh;

		public GameObject[] DebugRegionSubMeshObject;

		/// <summary>
		/// The *Open flags sit beside the lists they share a prefix with and are stored with them.
		/// </summary>
		public bool TagBlacklistOpen;

		public string[] TagBlacklist;

		public bool TagUnwalkableOpen;

		public string[] TagUnwalkable;

		public bool LayerWhitelistOpen;

		public bool[] LayerWhitelist;

		public string NavGridFilename;

		// Methods

		public void Reset()
		{
		}

		public void ShowDebugRecastMesh()
		{
		}

		public void HideDebugRecastMesh()
		{
		}

		public void ShowDebugSpanMesh()
		{
		}

		public void HideDebugSpanMesh()
		{
		}

		public void ShowAllDebugRegionMesh()
		{
		}

		public void HideAllDebugRegionMesh()
		{
		}

		public void ShowDebugRegionMesh(int aRegion)
		{
		}

		public void HideDebugRegionMesh(int aRegion)
		{
		}
	}
}
