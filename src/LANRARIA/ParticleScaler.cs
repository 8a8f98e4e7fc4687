using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class ParticleScaler : MonoBehaviour
    {
        public Shader m_ParticleDepthOffsetScaleShader;
        public Shader m_ParticleScaleShader;
        public Shader m_ParticleZTestOffScaleShader;
        public Shader m_ScalingMaskAdditiveTint1Shader;
        public float m_scaleSize = 1;
    }
}
