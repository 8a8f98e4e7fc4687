using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Plays, pauses and stops every particle system under this object, nested ones included, as one effect.
    /// </summary>
    public class ParticleSystemControll : MonoBehaviour
    {
        public void Pause()
        {
            foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
            {
                ps.Pause(false);
            }
        }

        public void Play()
        {
            foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
            {
                ps.Play(false);
            }
        }

        public void SetLoop(bool loop)
        {
            foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
            {
                ps.loop = loop;
            }
        }

        /// <summary>True while any of the systems is still playing.</summary>
        public bool IsPlaying()
        {
            foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
            {
                if (ps.isPlaying)
                {
                    return true;
                }
            }
            return false;
        }

        public void Stop()
        {
            foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
            {
                ps.Stop(false);
            }
        }
    }
}
