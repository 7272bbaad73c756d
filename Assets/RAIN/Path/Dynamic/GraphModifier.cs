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
            _colliders = GetComponentsInChildren<Collider>();
            RecalculateBounds();
            RAINPathManager.graphModifiers.Add(this);
            RAINPathManager.ResetGraphModifiers();
        }

        /// <summary>
        /// Unity calls OnDestroy when the component or its GameObject is destroyed.
        /// </summary>
        public virtual void OnDestroy()
        {
            if (RAINPathManager.graphModifiers != null && RAINPathManager.graphModifiers.Remove(this))
                RAINPathManager.ResetGraphModifiers();
        }

        /// <summary>
        /// The bounds around the modifier's colliders (its position alone when it has none).
        /// </summary>
        public virtual void RecalculateBounds()
        {
            bounds = new Bounds(transform.position, Vector3.zero);
            if (_colliders != null && _colliders.Length > 0)
            {
                bounds = _colliders[0].bounds;
                foreach (Collider c in _colliders)
                {
                    bounds.Encapsulate(c.bounds.min);
                    bounds.Encapsulate(c.bounds.max);
                }
            }
        }

        /// <summary>
        /// Whether a point lies under or over the bounds (on the ground plane, x and z).
        /// </summary>
        public bool Covers(Vector3 position)
        {
            return position.x >= bounds.min.x && position.x <= bounds.max.x && position.z >= bounds.min.z && position.z <= bounds.max.z;
        }
    }
}
