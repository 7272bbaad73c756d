// Stand-in for the Unity engine's audio source component. Declaration only; no sound is played.
namespace UnityEngine
{
    public partial class AudioSource : Behaviour { }
}
