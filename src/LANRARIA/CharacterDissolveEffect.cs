using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Dissolves the character away (startDissolve) or back in (DisDissolve) over Duration with
    /// its own dissolve shader and texture (or GameMgr's), or outlines it with the character
    /// highlight shader. revert puts its own materials back.
    /// </summary>
    public class CharacterDissolveEffect : MonoBehaviour
    {
        public Shader m_DissolveShader;
        public Shader m_CharacterHighlightShader;
        public Texture m_DissolveTexture;
        public float Duration = 1;
        public bool PlayingDissolve;
        public bool PlayingDisDissolve;

        MaterialSwap m_Swap;
        Color m_OutLineColor = Color.white;

        void Awake()
        {
            m_Swap = new MaterialSwap(gameObject);
        }

        public void startDissolve()
        {
            Stop();
            StartCoroutine(Dissolve(true));
        }

        public void DisDissolve()
        {
            Stop();
            StartCoroutine(Dissolve(false));
        }

        public void startOutLine()
        {
            Stop();
            foreach (Material mat in m_Swap.SetShader(MaterialSwap.Pick(m_CharacterHighlightShader, GameMgr.Instance.m_CharacterHighlightShader)))
            {
                mat.SetColor("_OutLineColor", m_OutLineColor);
            }
        }

        /// <summary>Kept for the outline, and given at once to an outline that shows.</summary>
        public void setOutLineColor(float r, float g, float b, float alpha)
        {
            m_OutLineColor = new Color(r, g, b, alpha);
            foreach (Material mat in m_Swap.m_Materials)
            {
                mat.SetColor("_OutLineColor", m_OutLineColor);
            }
        }

        public void revert()
        {
            Stop();
            m_Swap.Restore();
        }

        void Stop()
        {
            StopAllCoroutines();
            PlayingDissolve = false;
            PlayingDisDissolve = false;
        }

        /// <summary>The dissolved amount goes from 0 to 1 (away) or from 1 to 0 over Duration.</summary>
        IEnumerator Dissolve(bool away)
        {
            PlayingDissolve = away;
            PlayingDisDissolve = !away;
            Texture texture = MaterialSwap.Pick(m_DissolveTexture, GameMgr.Instance.m_DissolveTexture);
            List<Material> materials = m_Swap.SetShader(MaterialSwap.Pick(m_DissolveShader, GameMgr.Instance.m_DissolveShader));
            for (float time = 0; ; time += Time.deltaTime)
            {
                float done = Mathf.Clamp01(time / Duration);
                foreach (Material mat in materials)
                {
                    mat.SetTexture("_DissolveTexture", texture);
                    mat.SetFloat("_DissolveAmount", away ? done : 1 - done);
                }
                if (done >= 1)
                {
                    break;
                }
                yield return null;
            }
            PlayingDissolve = false;
            PlayingDisDissolve = false;
        }
    }
}
