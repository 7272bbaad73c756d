// Stand-in for the Unity engine's physics queries: collider shapes and bounds, raycasts against the
// scene's colliders, and trigger messages (OnTriggerEnter/Stay/Exit) sent during the frame step.
// Shapes only: nothing is simulated (no forces, no collision response).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }

        public Vector3 origin { get; set; }
        public Vector3 direction { get; set; }

        public Vector3 GetPoint(float distance) { return origin + direction * distance; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
    }

    public partial class Collider
    {
        public bool isTrigger { get; set; }

        /// <summary>World-space axis-aligned bounds of the shape.</summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        /// <summary>The point of the shape nearest to p (p itself when inside).</summary>
        public virtual Vector3 ClosestPoint(Vector3 p) { return transform.position; }

        public virtual bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return RaycastBox(ray, bounds.center, Quaternion.identity, bounds.extents, out hitInfo, maxDistance);
        }

        /// <summary>Slab test against a box given by its centre, rotation and half size.</summary>
        protected bool RaycastBox(Ray ray, Vector3 center, Quaternion rotation, Vector3 extents, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Quaternion inverse = Quaternion.Inverse(rotation);
            Vector3 o = inverse * (ray.origin - center), d = inverse * ray.direction;
            float near = 0f, far = maxDistance;
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(d[i]) < 1E-08f)
                {
                    if (o[i] < -extents[i] || o[i] > extents[i]) return false;
                    continue;
                }
                float t1 = (-extents[i] - o[i]) / d[i], t2 = (extents[i] - o[i]) / d[i];
                if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
                if (t1 > near) near = t1;
                far = Mathf.Min(far, t2);
                if (near > far) return false;
            }
            // A ray that starts inside the box hits here at distance 0, since near starts at 0,
            // while Unity's raycasts do not detect colliders that contain the ray's origin.
            hitInfo = new RaycastHit { point = ray.GetPoint(near), distance = near, collider = this };
            return true;
        }

        internal bool Overlaps(Collider other)
        {
            if (this is SphereCollider a) return (other.ClosestPoint(a.WorldCenter) - a.WorldCenter).magnitude <= a.WorldRadius;
            if (other is SphereCollider b) return b.Overlaps(this);
            return bounds.Intersects(other.bounds);
        }
    }

    public partial class SphereCollider
    {
        public Vector3 center { get; set; }

        internal Vector3 WorldCenter { get { return transform.TransformPoint(center); } }

        internal float WorldRadius
        {
            get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); }
        }

        public override Bounds bounds { get { return new Bounds(WorldCenter, Vector3.one * (2f * WorldRadius)); } }

        public override Vector3 ClosestPoint(Vector3 p)
        {
            Vector3 d = p - WorldCenter;
            return d.magnitude <= WorldRadius ? p : WorldCenter + d.normalized * WorldRadius;
        }

        public override bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Vector3 m = ray.origin - WorldCenter;
            float b = Vector3.Dot(m, ray.direction), c = m.sqrMagnitude - WorldRadius * WorldRadius;
            if (c > 0f && b > 0f) return false;
            float disc = b * b - c;
            if (disc < 0f) return false;
            // For an origin inside the sphere, the max with 0 gives a hit at distance 0, while
            // Unity does not report a sphere that the ray starts inside.
            float t = Mathf.Max(0f, -b - Mathf.Sqrt(disc));
            if (t > maxDistance) return false;
            Vector3 point = ray.GetPoint(t);
            hitInfo = new RaycastHit { point = point, distance = t, collider = this };
            return true;
        }
    }

    public partial class BoxCollider
    {
        public Vector3 center { get; set; }

        private Vector3 WorldExtents { get { return Vector3.Scale(size, transform.lossyScale) * 0.5f; } }

        public override Bounds bounds
        {
            get
            {
                Bounds b = new Bounds(transform.TransformPoint(center), Vector3.zero);
                Vector3 e = WorldExtents;
                for (int i = 0; i < 8; i++)
                {
                    Vector3 corner = new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z);
                    b.Encapsulate(transform.TransformPoint(center) + transform.rotation * corner);
                }
                return b;
            }
        }

        public override Vector3 ClosestPoint(Vector3 p)
        {
            Vector3 c = transform.TransformPoint(center), e = WorldExtents;
            Vector3 local = Quaternion.Inverse(transform.rotation) * (p - c);
            local = new Vector3(Mathf.Clamp(local.x, -e.x, e.x), Mathf.Clamp(local.y, -e.y, e.y), Mathf.Clamp(local.z, -e.z, e.z));
            return c + transform.rotation * local;
        }

        public override bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return RaycastBox(ray, transform.TransformPoint(center), transform.rotation, WorldExtents, out hitInfo, maxDistance);
        }
    }

    public partial class CharacterController
    {
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }

        public override Bounds bounds
        {
            get { return new Bounds(transform.TransformPoint(center), new Vector3(2f * radius, Mathf.Max(height, 2f * radius), 2f * radius)); }
        }

        public override Vector3 ClosestPoint(Vector3 p)
        {
            Bounds b = bounds;
            // The point is clamped to the upright box from bounds, not to Unity's capsule shape,
            // so it can lie outside the capsule near the box's corners.
            return new Vector3(Mathf.Clamp(p.x, b.min.x, b.max.x), Mathf.Clamp(p.y, b.min.y, b.max.y), Mathf.Clamp(p.z, b.min.z, b.max.z));
        }
    }

    public static partial class Physics
    {
        public const int DefaultRaycastLayers = -5;

        private static IEnumerable<Collider> Colliders(int layerMask)
        {
            return Host.Objects.Where(g => g.activeInHierarchy && (layerMask & (1 << g.layer)) != 0)
                .SelectMany(g => g.m_components.OfType<Collider>());
        }

        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            Ray ray = new Ray(origin, direction);
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (Collider c in Colliders(layerMask))
            {
                // Trigger colliders are always skipped in this stub, while Unity's raycasts hit
                // triggers by default (Physics.queriesHitTriggers is true).
                if (!c.isTrigger && c.Raycast(ray, out RaycastHit hit, maxDistance)) hits.Add(hit);
            }
            // The hits are sorted nearest first in this stub, while Unity does not promise any
            // order for RaycastAll.
            return hits.OrderBy(h => h.distance).ToArray();
        }

        private static HashSet<(Collider, Collider)> s_touching = new HashSet<(Collider, Collider)>();

        /// <summary>Finds which trigger colliders overlap which other colliders and sends the trigger messages.</summary>
        internal static void StepTriggers()
        {
            List<Collider> all = Colliders(~0).ToList();
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            foreach (Collider trigger in all.Where(c => c.isTrigger))
            {
                foreach (Collider other in all)
                {
                    // In this stub no Rigidbody is needed for trigger messages, while Unity only
                    // sends them when at least one of the two objects has a Rigidbody.
                    if (other.gameObject != trigger.gameObject && trigger.Overlaps(other)) now.Add((trigger, other));
                }
            }
            foreach ((Collider trigger, Collider other) in now)
            {
                string message = s_touching.Contains((trigger, other)) ? "OnTriggerStay" : "OnTriggerEnter";
                Send(trigger, other, message);
            }
            foreach ((Collider trigger, Collider other) in s_touching.Where(p => !now.Contains(p)).ToList())
            {
                if (trigger && other) Send(trigger, other, "OnTriggerExit");
            }
            s_touching = now;
        }

        /// <summary>Both objects are told: the trigger's scripts of the other collider, the other's of the trigger.</summary>
        private static void Send(Collider trigger, Collider other, string message)
        {
            foreach (MonoBehaviour b in trigger.gameObject.m_components.OfType<MonoBehaviour>().ToList()) Host.Call(b, message, other);
            if (!other.isTrigger)
            {
                foreach (MonoBehaviour b in other.gameObject.m_components.OfType<MonoBehaviour>().ToList()) Host.Call(b, message, trigger);
            }
        }
    }

    public static partial class Host
    {
        static partial void StepPhysics()
        {
            Physics.StepTriggers();
        }
    }
}
