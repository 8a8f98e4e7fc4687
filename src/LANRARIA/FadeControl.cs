using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Fades in (alpha 0 to 1) or out (1 to 0) at the speed of its duration; with FadeTriger it
    /// fades in each time it is enabled. A fade begun during another goes on from where that one
    /// got to.
    /// </summary>
    public class FadeControl : MonoBehaviour
    {
        public float FadeInDuration = 1;
        public float FadeOutDuration = 1;
        public bool FadeTriger;
        public FadeType FadeType;
        float m_fAlpha;
        float m_fTarget;
        float m_fSpeed;
        bool m_bOnFade;

        public bool OnFade { get { return m_bOnFade; } }

        void OnEnable()
        {
            if (FadeTriger)
            {
                BeginFadeIn();
            }
        }

        void Update()
        {
            if (m_bOnFade)
            {
                SetAlpha(Mathf.MoveTowards(m_fAlpha, m_fTarget, Time.deltaTime * m_fSpeed));
                m_bOnFade = m_fAlpha != m_fTarget;
            }
        }

        public void BeginFadeIn()
        {
            Begin(0, 1, FadeInDuration);
        }

        public void BeginFadeOut()
        {
            Begin(1, 0, FadeOutDuration);
        }

        void Begin(float from, float to, float duration)
        {
            if (!m_bOnFade)
            {
                SetAlpha(from);
            }
            m_fTarget = to;
            m_fSpeed = 1 / duration;
            m_bOnFade = true;
        }

        void SetAlpha(float alpha)
        {
            m_fAlpha = alpha;
            if (FadeType == FadeType.Alpha)
            {
                GetComponent<CanvasGroup>().alpha = alpha;
                return;
            }
            foreach (Renderer r in GetComponentsInChildren<Renderer>())
            {
                Color c = r.material.color;
                r.material.color = new Color(c.r, c.g, c.b, alpha);
            }
        }
    }

    /// <summary>What a FadeControl fades.</summary>
    public enum FadeType
    {
        /// <summary>The CanvasGroup on its object.</summary>
        Alpha,
        /// <summary>The colour alpha of the materials of the renderers under it.</summary>
        MaterialColor,
    }
}
