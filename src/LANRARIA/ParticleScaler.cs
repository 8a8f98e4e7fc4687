using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Sits on an effect's root and scales the particle systems under it by m_scaleSize: once when it
    /// starts, and again whenever m_scaleSize changes, from the scale already applied so it never
    /// compounds. Particle materials whose shader has the name of one of the four scaling shaders get
    /// that shader (a copy loaded with the effect is swapped for the live one) and the scale as _Scale.
    /// Shaders left unset are GameMgr's of the same name.
    /// </summary>
    public class ParticleScaler : MonoBehaviour
    {
        public Shader m_ParticleDepthOffsetScaleShader;
        public Shader m_ParticleScaleShader;
        public Shader m_ParticleZTestOffScaleShader;
        public Shader m_ScalingMaskAdditiveTint1Shader;
        public float m_scaleSize = 1;

        float m_AppliedScale = 1;

        void Start()
        {
            Apply();
        }

        void Update()
        {
            if (m_scaleSize != m_AppliedScale)
            {
                Apply();
            }
        }

        void Apply()
        {
            float factor = m_scaleSize / m_AppliedScale;
            m_AppliedScale = m_scaleSize;
            foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
            {
                ps.startSize *= factor;
                ps.startSpeed *= factor;
                ps.gravityModifier *= factor;
            }

            GameMgr gm = GameMgr.Instance;
            Shader[] shaders =
            {
                m_ParticleScaleShader != null ? m_ParticleScaleShader : gm.m_ParticleScaleShader,
                m_ParticleDepthOffsetScaleShader != null ? m_ParticleDepthOffsetScaleShader : gm.m_ParticleDepthOffsetScaleShader,
                m_ParticleZTestOffScaleShader != null ? m_ParticleZTestOffScaleShader : gm.m_ParticleZTestOffScaleShader,
                m_ScalingMaskAdditiveTint1Shader != null ? m_ScalingMaskAdditiveTint1Shader : gm.m_ScalingMaskAdditiveTint1Shader,
            };
            foreach (ParticleSystemRenderer r in GetComponentsInChildren<ParticleSystemRenderer>(true))
            {
                foreach (Material mat in r.materials)
                {
                    foreach (Shader shader in shaders)
                    {
                        if (mat.shader.name == shader.name)
                        {
                            mat.shader = shader;
                            mat.SetFloat("_Scale", m_scaleSize);
                        }
                    }
                }
            }
        }
    }
}
