// Stand-in for the Unity engine's physics components: colliders, rigidbody and character controller.
// Declarations only; no physics is simulated.
namespace UnityEngine
{
    public partial class Collider : Component { }

    public partial class SphereCollider : Collider
    {
        public float radius = 0.5f;
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1f, 1f, 1f);
    }

    public partial class CharacterController : Collider
    {
        public float radius = 0.5f;
    }

    public partial class Rigidbody : Component { }
}
