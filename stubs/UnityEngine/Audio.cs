// Stand-in for UnityEngine audio: AudioSource and AudioListener hold their values; nothing is heard.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        // True from Play on.
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void PlayOneShot(AudioClip clip) { }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }
}
