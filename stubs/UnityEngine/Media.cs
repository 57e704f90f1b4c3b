// Stand-in for Unity's audio and image assets: AudioSource (plays nothing), AudioClip, Texture2D and
// Sprite. They hold what is set on them; nothing is decoded, drawn or played.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        internal AudioClip() { }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool mute { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }

        public void Play() { }
        public void Stop() { }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }

    public class Texture2D : Object
    {
        internal Texture2D() { }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; private set; }
        public int height { get; private set; }

        /// <summary>Keeps the bytes; true when there are any (nothing is decoded).</summary>
        public bool LoadImage(byte[] data)
        {
            bytes = data;
            return data != null && data.Length > 0;
        }

        internal byte[] bytes;
    }

    public class Sprite : Object
    {
        internal Sprite() { }

        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) =>
            new Sprite { texture = texture, rect = rect, pivot = pivot };
    }
}
