// Stand-in for the Unity engine's audio playback: an audio source plays its clip for the clip's length
// of game time (no sound is made).
namespace UnityEngine
{
    public partial class AudioSource
    {
        private float m_playStart = float.NegativeInfinity;

        public AudioClip clip { get; set; }

        public bool isPlaying { get { return clip != null && Time.time - m_playStart < clip.length; } }

        public void Play() { m_playStart = Time.time; }
    }

    public partial class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }
}
