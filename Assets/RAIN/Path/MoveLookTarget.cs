using UnityEngine;

namespace RAIN.Path
{
	/// <summary>
	/// Where an agent moves to or looks at: an object, followed as it moves, or else a fixed position.
	/// </summary>
	public class MoveLookTarget
	{
		public GameObject targetObject;
		public Vector3 targetPosition;

		public MoveLookTarget()
		{
		}

		public MoveLookTarget(Vector3 position)
		{
			targetPosition = position;
		}

		public MoveLookTarget(GameObject target)
		{
			targetObject = target;
		}

		public Vector3 Position
		{
			get
			{
				return targetObject != null ? targetObject.transform.position : targetPosition;
			}
		}
	}
}
