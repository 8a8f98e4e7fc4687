// Stand-in for the Unity engine (UnityEngine): particle systems that hold their values and their
// playing state; no particle is simulated.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float startSize = 1;
        public float startSpeed = 5;
        public float gravityModifier;
        public float duration = 5;
        public float time;
        public bool loop = true;
        public bool isPlaying;
        public bool isPaused;

        public bool isStopped { get { return !isPlaying && !isPaused; } }

        public void Play()
        {
            Play(true);
        }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                if (ps.isStopped)
                {
                    ps.time = 0;
                }
                ps.isPlaying = true;
                ps.isPaused = false;
            }
        }

        public void Pause()
        {
            Pause(true);
        }

        public void Pause(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                ps.isPlaying = false;
                ps.isPaused = true;
            }
        }

        public void Stop()
        {
            Stop(true);
        }

        public void Stop(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                ps.isPlaying = false;
                ps.isPaused = false;
            }
        }

        /// <summary>Playback runs on game time; a system that does not loop stops at the end of its duration.</summary>
        internal override void EngineUpdate()
        {
            if (!isPlaying)
            {
                return;
            }
            time += Time.deltaTime;
            if (time >= duration)
            {
                if (loop)
                {
                    time -= duration;
                }
                else
                {
                    isPlaying = false;
                }
            }
        }

        ParticleSystem[] Systems(bool withChildren)
        {
            return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new ParticleSystem[] { this };
        }
    }

    public class ParticleSystemRenderer : Renderer
    {
    }
}
