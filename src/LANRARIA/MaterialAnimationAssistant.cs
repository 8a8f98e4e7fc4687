using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// The material effects of a character: each puts its own shader (or GameMgr's) on the
    /// character's materials and runs its values over the duration its field gives. It also leaves
    /// after images of the character's skinned mesh.
    /// </summary>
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

        MaterialSwap m_Swap;
        bool m_Fossilised;
        bool m_RetinueFossilised;
        /// <summary>Seconds since the last after image.</summary>
        float m_EmitTime;

        void Awake()
        {
            m_Swap = new MaterialSwap(gameObject);
        }

        public SkinnedMeshRenderer GetSkinnedMeshRenderer()
        {
            return GetComponentInChildren<SkinnedMeshRenderer>();
        }

        /// <summary>Leaves an after image now, then one every EmitInterval until EndAfterImage.</summary>
        public void PlayAfterImage()
        {
            isEmit = true;
            m_EmitTime = 0;
            EmitAfterImage();
        }

        public void EndAfterImage()
        {
            isEmit = false;
        }

        void Update()
        {
            if (!isEmit)
            {
                return;
            }
            m_EmitTime += Time.deltaTime;
            if (m_EmitTime >= EmitInterval)
            {
                m_EmitTime -= EmitInterval;
                EmitAfterImage();
            }
        }

        void EmitAfterImage()
        {
            MaterialSwap.Pick(afterImageEffect, GameMgr.Instance.afterImageEffect).Emit(GetSkinnedMeshRenderer());
        }

        /// <summary>
        /// A copy of the character's skinned mesh as it stands now that grows from fromScale to
        /// toScale times its size while its alpha goes from fromAlpha to toAlpha, over duration.
        /// </summary>
        public AfterImageWithScaleEffect CreateAfterImageWithScaleEffect(float fromScale, float toScale, float duration, float fromAlpha, float toAlpha)
        {
            AfterImageWithScaleEffect effect = Instantiate(MaterialSwap.Pick(afterImageWithScaleEffect, GameMgr.Instance.afterImageWithScaleEffect));
            effect.Play(GetSkinnedMeshRenderer(), fromScale, toScale, duration, fromAlpha, toAlpha);
            return effect;
        }

        /// <summary>The alpha of FadeoutColor falls to 0 over FadeoutDuration; the character stays faded.</summary>
        public void playFadeout()
        {
            StopAllCoroutines();
            StartCoroutine(Fadeout(FadeoutDuration));
        }

        /// <summary>A flash over FalloffHighLightDuration, then a fadeout over FalloffFadeoutDuration.</summary>
        public void playFallOffHighlight()
        {
            StopAllCoroutines();
            StartCoroutine(FallOff());
        }

        /// <summary>A flash over HighLightDuration, then the character looks as it did before.</summary>
        public void playHighlight()
        {
            StopAllCoroutines();
            StartCoroutine(Flash());
        }

        public void playFossilisedEffect()
        {
            m_Fossilised = true;
            ShowBase();
        }

        public void endFossilisedEffect()
        {
            m_Fossilised = false;
            ShowBase();
        }

        /// <summary>
        /// Stone that the character wears as the retinue of a fossilised master. It shows as its own
        /// fossilisation does, and the stone lasts until both have ended.
        /// </summary>
        public void playRetinueFossilisedEffect()
        {
            m_RetinueFossilised = true;
            ShowBase();
        }

        public void endRetinueFossilisedEffect()
        {
            m_RetinueFossilised = false;
            ShowBase();
        }

        public void resetShader()
        {
            m_Fossilised = false;
            m_RetinueFossilised = false;
            ShowBase();
        }

        /// <summary>
        /// Stops a running effect and shows the character's look between effects: stone while it is
        /// fossilised, else its own materials.
        /// </summary>
        void ShowBase()
        {
            StopAllCoroutines();
            HighLight = 0;
            if (m_Fossilised || m_RetinueFossilised)
            {
                Texture map = MaterialSwap.Pick(m_FossilisedMap, GameMgr.Instance.m_FossilisedMap);
                foreach (Material mat in m_Swap.SetShader(MaterialSwap.Pick(m_FossilisedShader, GameMgr.Instance.m_FossilisedShader)))
                {
                    mat.SetTexture("_FossilisedMap", map);
                }
            }
            else
            {
                m_Swap.Restore();
            }
        }

        IEnumerator Flash()
        {
            yield return Highlight(HighLightDuration);
            ShowBase();
        }

        IEnumerator FallOff()
        {
            yield return Highlight(FalloffHighLightDuration);
            yield return Fadeout(FalloffFadeoutDuration);
        }

        /// <summary>
        /// HighLight falls from MaxHighLight to 0 over duration; the shake dies down with it.
        /// </summary>
        IEnumerator Highlight(float duration)
        {
            List<Material> materials = m_Swap.SetShader(MaterialSwap.Pick(m_HighlightShader, GameMgr.Instance.m_HighlightShader));
            for (float time = 0; ; time += Time.deltaTime)
            {
                float left = 1 - Mathf.Clamp01(time / duration);
                HighLight = MaxHighLight * left;
                foreach (Material mat in materials)
                {
                    mat.SetFloat("_HighLight", HighLight);
                    mat.SetColor("_HighLightColor", HighLightColor);
                    mat.SetVector("_ShakeOffset", ShakeOffset * (ShakeAmp * left));
                }
                if (left <= 0)
                {
                    yield break;
                }
                yield return null;
            }
        }

        IEnumerator Fadeout(float duration)
        {
            List<Material> materials = m_Swap.SetShader(MaterialSwap.Pick(m_FadeoutShader, GameMgr.Instance.m_FadeoutShader));
            for (float time = 0; ; time += Time.deltaTime)
            {
                float left = 1 - Mathf.Clamp01(time / duration);
                Color color = FadeoutColor;
                color.a *= left;
                foreach (Material mat in materials)
                {
                    mat.SetColor("_FadeoutColor", color);
                }
                if (left <= 0)
                {
                    yield break;
                }
                yield return null;
            }
        }
    }

    /// <summary>
    /// Puts copies in place of the materials of an object's renderers, for an effect to change,
    /// and puts the originals back on Restore.
    /// </summary>
    class MaterialSwap
    {
        GameObject m_Owner;
        Renderer[] m_Renderers;
        Material[][] m_Originals;
        public List<Material> m_Materials = new List<Material>();

        public MaterialSwap(GameObject owner)
        {
            m_Owner = owner;
        }

        /// <summary>The component's own art where it has it, else the shared art.</summary>
        public static T Pick<T>(T own, T shared) where T : Object
        {
            return own != null ? own : shared;
        }

        /// <summary>Puts the copies in place if the originals are on, and gives every copy the shader.</summary>
        public List<Material> SetShader(Shader shader)
        {
            if (m_Renderers == null)
            {
                m_Renderers = m_Owner.GetComponentsInChildren<Renderer>();
                m_Originals = new Material[m_Renderers.Length][];
                for (int i = 0; i < m_Renderers.Length; i++)
                {
                    m_Originals[i] = m_Renderers[i].sharedMaterials;
                    Material[] copies = new Material[m_Originals[i].Length];
                    for (int j = 0; j < copies.Length; j++)
                    {
                        copies[j] = new Material(m_Originals[i][j]);
                    }
                    m_Renderers[i].sharedMaterials = copies;
                    m_Materials.AddRange(copies);
                }
            }
            foreach (Material mat in m_Materials)
            {
                mat.shader = shader;
            }
            return m_Materials;
        }

        public void Tint(Color color, float alpha)
        {
            foreach (Material mat in m_Materials)
            {
                mat.SetColor("_TintColor", color);
                Color main = mat.color;
                main.a = alpha;
                mat.color = main;
            }
        }

        public void Restore()
        {
            if (m_Renderers == null)
            {
                return;
            }
            for (int i = 0; i < m_Renderers.Length; i++)
            {
                m_Renderers[i].sharedMaterials = m_Originals[i];
            }
            m_Renderers = null;
            m_Materials.Clear();
        }
    }
}
