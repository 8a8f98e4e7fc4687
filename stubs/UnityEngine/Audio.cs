// Stand-in for the Unity engine (UnityEngine): audio clips and sources that keep what they play.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length = 1;
    }

    public class AudioListener : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        float m_Played;

        public AudioClip clip;
        public bool loop;
        public bool isPlaying;

        /// <summary>The clip last started, by Play or PlayOneShot.</summary>
        public AudioClip lastPlayed;

        public void Play()
        {
            Start(clip);
        }

        public void PlayOneShot(AudioClip oneShot)
        {
            Start(oneShot);
        }

        void Start(AudioClip played)
        {
            lastPlayed = played;
            isPlaying = played != null;
            m_Played = 0;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        internal override void EngineUpdate()
        {
            m_Played += Time.deltaTime;
            if (isPlaying && !loop && lastPlayed != null && m_Played >= lastPlayed.length)
            {
                isPlaying = false;
            }
        }
    }
}
