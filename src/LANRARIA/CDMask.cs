using UnityEngine;
using UnityEngine.UI;

namespace LANRARIA
{
    /// <summary>
    /// A skill's cooldown mask: an Image on the same object, drawn with the shared
    /// GameMgr.m_UICDMaskMaterial, whose fill shows the share of m_CDTime still to run.
    /// m_EspTime is the time elapsed, on game time, while not paused.
    /// </summary>
    public class CDMask : MonoBehaviour
    {
        public float m_CDTime;
        public float m_EspTime;
        bool m_bPause;
        Image m_Mask;

        void Awake()
        {
            m_Mask = GetComponent<Image>();
            m_Mask.material = GameMgr.Instance.m_UICDMaskMaterial;
        }

        void Update()
        {
            if (!m_bPause && m_EspTime < m_CDTime)
            {
                m_EspTime = Mathf.Min(m_EspTime + Time.deltaTime, m_CDTime);
            }
            m_Mask.fillAmount = m_CDTime > 0 ? 1 - m_EspTime / m_CDTime : 0;
        }

        public void SetCDTime(float CDTime)
        {
            m_CDTime = CDTime;
            m_EspTime = 0;
        }

        /// <summary>Ends the cooldown at once.</summary>
        public void ClearCD()
        {
            m_EspTime = m_CDTime;
        }

        public void SetPause(bool IsPause)
        {
            m_bPause = IsPause;
        }
    }
}
