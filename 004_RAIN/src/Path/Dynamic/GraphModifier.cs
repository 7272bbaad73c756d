using UnityEngine;
using RAIN.Core;

namespace RAIN.Path.Dynamic
{
    /// <summary>
    /// Listed under RAIN/Path in the Component menu.
    /// </summary>
    [AddComponentMenu("RAIN/Path/GraphModifier")]
    public class GraphModifier : RAINComponent
    {
        private Collider[] _colliders;
        public bool unwalkable=true;
        /// <summary>
        /// Both fields are public and change independently; a cost multiplier of 0 is the default.
        /// </summary>
        public float multiplier = 0;
        public bool isActive = true;
        /// <summary>
        /// Protected so subclasses can refresh it by overriding RecalculateBounds.
        /// </summary>
        protected Bounds bounds;

        public GraphModifier()
        {
        }

        public virtual void Start()
        {
        }

        /// <summary>
        /// Unity calls OnDestroy when the component or its GameObject is destroyed.
        /// </summary>
        public virtual void OnDestroy()
        {
        }

        public virtual void RecalculateBounds()
        {
        }
    }
}
