/*
 * A Waypoint with settings for drawing it as a gizmo in its colour and sizes; ExecuteInEditMode
 * lets its Unity callbacks run in the editor as well as in play.
 */
using UnityEngine;

namespace RAIN.Path
{
    [ExecuteInEditMode()]
    [AddComponentMenu("RAIN/Path/WaypointGizmo")]
    public class WaypointGizmo : Waypoint
    {
        /// <summary>
        /// White at 0.66 alpha, so partly transparent.
        /// </summary>
        public Color gizmoColor = new Color(1, 1, 1, 0.66f);
        const int COUNT = 4;
        const float INITIAL_INNER_SIZE = 0.2f;
        const float INITIAL_OUTER_SIZE = 0.25f;
        const float RAD_INCREMENT = 1.1f;
        private int _fCounter;
        public float outerSize;
        public float innerSize;

        public void Awake()
        {
        }

        public override void CopyConfiguration(WaypointGizmo targetWaypoint)
        {
        }

        public void OnDrawGizmos()
        {
        }

        public void OnDrawGizmosSelected()
        {
        }
    }
}
