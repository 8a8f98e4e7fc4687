using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class MaterialAnimationAssistant : MonoBehaviour
    {
        public float HighLight;
        public Color HighLightColor = Color.white;
        public Color FadeoutColor = Color.white;
        public Vector3 ShakeOffset;
        public float ShakeAmp;
        public Shader m_HighlightShader;
        public Shader m_FadeoutShader;
        public Shader m_FossilisedShader;
        public Texture m_FossilisedMap;
        public float HighLightDuration = 1;
        public float MaxHighLight = 1;
        public float FadeoutDuration = 1;
        public float FalloffFadeoutDuration = 1;
        public float FalloffHighLightDuration = 1;
        public AfterImageEffect afterImageEffect;
        public AfterImageWithScaleEffect afterImageWithScaleEffect;
        public bool isEmit;
        public float EmitInterval = 0.1f;
        public SkinnedMeshRenderer GetSkinnedMeshRenderer() { throw new System.NotImplementedException(); }
        public void PlayAfterImage() { throw new System.NotImplementedException(); }
        public void EndAfterImage() { throw new System.NotImplementedException(); }
        public AfterImageWithScaleEffect CreateAfterImageWithScaleEffect(float a, float b, float c, float d, float e) { throw new System.NotImplementedException(); }
        public void playFadeout() { throw new System.NotImplementedException(); }
        public void playFallOffHighlight() { throw new System.NotImplementedException(); }
        public void playHighlight() { throw new System.NotImplementedException(); }
        public void playFossilisedEffect() { throw new System.NotImplementedException(); }
        public void endFossilisedEffect() { throw new System.NotImplementedException(); }
        public void playRetinueFossilisedEffect() { throw new System.NotImplementedException(); }
        public void endRetinueFossilisedEffect() { throw new System.NotImplementedException(); }
        public void resetShader() { throw new System.NotImplementedException(); }
    }
}
