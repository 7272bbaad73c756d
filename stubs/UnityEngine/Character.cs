// Stand-in for the Unity engine's character controller movement. No collision: the move is made whole.
namespace UnityEngine
{
    public enum CollisionFlags { None = 0 }

    public partial class CharacterController
    {
        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            return CollisionFlags.None;
        }
    }
}
