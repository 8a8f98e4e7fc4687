/*
 * Blurs the rendered camera image with a radius that rises from zero and falls back over
 * BlurDuration seconds. Enabling the component restarts the timer, and each rendered frame
 * advances it. The blur material is built on first use from the shader and destroyed when the
 * component is disabled.
 */
using UnityEngine;

namespace LANRARIA
{
    public class CameraBlur : MonoBehaviour
    {
        /// <summary>
        /// The default shader is read from GameMgr.Instance when the component is constructed.
        /// </summary>
        public Shader shader = GameMgr.Instance.m_BlurShader;

        public float BlurDuration = 2.0f;
        public float BlurRadius = 0.3f;
        private Material m_Material;
        private float PlayingTime;
        public bool PlayingBlur = false;

        void OnEnable()
        {
            PlayingTime = 0;
        }

        protected Material material
        {
            get
            {
                if (m_Material == null)
                {
                    m_Material = new Material(shader);
                    m_Material.hideFlags = HideFlags.HideAndDontSave;
                }
                return m_Material;
            }
        }

        protected virtual void OnDisable()
        {
            if (m_Material)
            {
                DestroyImmediate(m_Material);
            }
        }

        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            // This test uses the time before this frame's increment, and the image is still
            // blitted afterwards with a zero radius.
            if (PlayingTime > BlurDuration)
            {
                PlayingBlur = false;
            }

            PlayingTime += Time.deltaTime;

            float p = PlayingTime;
            float blurRadius = 0;
            // The radius peaks at BlurRadius/2 at mid-duration; with BlurDuration 2 and BlurRadius
            // 0.3, p=0.5 gives 0.075 and p=1 gives (2-1)/2*0.3 = 0.15.
            if (p < BlurDuration / 2)
            {
                blurRadius = p / BlurDuration * BlurRadius;
            }
            else if (BlurDuration - p > 0)
            {
                blurRadius = (BlurDuration - p) / BlurDuration * BlurRadius;
            }
            else
            {
                blurRadius = 0;
            }

            if (material != null)
            {
                material.SetFloat("_BlurRadius", blurRadius);
                Graphics.Blit(source, destination, material);
            }
        }
    }
}
