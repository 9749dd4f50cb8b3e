// Stand-in for Unity's AudioClip, AudioSource and Camera: nothing is heard, what plays is logged.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Debug.Log("Audio: play " + (clip == null ? name : clip.name));
        }

        public void Pause()
        {
            isPlaying = false;
            Debug.Log("Audio: pause " + (clip == null ? name : clip.name));
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Debug.Log("Audio: sound " + clip.name);
        }
    }

    public class Camera : Behaviour
    {
        // The first live camera on an active object.
        public static Camera main
        {
            get
            {
                Camera[] cameras = FindObjectsOfType<Camera>();
                return cameras.Length > 0 ? cameras[0] : null;
            }
        }
    }
}
