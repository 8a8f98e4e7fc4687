using UnityEngine;
using UnityEngine.UI;

namespace LANRARIA
{
    /// <summary>
    /// A fighter's head UI: a root object over the character of its GraphicChar, holding the blood,
    /// hp-protect and warning bars (Images whose fill shows a rate from 0 to 1). Lua syncs the rates
    /// and calls UpdateUIVal and UpdateUIPos each frame.
    /// </summary>
    public class FightUIData
    {
        /// <summary>Seconds a bar takes to move to a newly synced rate.</summary>
        public float m_nBlExUpTi = 0.5f;
        GraphicChar m_GraphicChar;
        GameObject m_HeadUI;
        Bar m_BloodBar;
        Bar m_HpProtectBar;
        Bar m_WarningBar;

        /// <summary>A bar's move from the fill it had at the last sync toward the synced rate.</summary>
        class Bar
        {
            public Image m_Image;
            float m_fFrom;
            float m_fTo;
            float m_fSyncTime;

            public Bar(GameObject go)
            {
                m_Image = go.GetComponent<Image>();
                m_fFrom = m_fTo = m_Image.fillAmount;
            }

            public void Sync(float rate)
            {
                m_fFrom = m_Image.fillAmount;
                m_fTo = rate;
                m_fSyncTime = Time.time;
            }

            public void Update(float duration)
            {
                m_Image.fillAmount = Mathf.Lerp(m_fFrom, m_fTo, (Time.time - m_fSyncTime) / duration);
            }
        }

        public void SetGraphicChar(GraphicChar graphicChar)
        {
            m_GraphicChar = graphicChar;
        }

        public void InitHeadUIObj(GameObject headUI, GameObject bloodBar, GameObject hpProtectBar, GameObject warningBar)
        {
            m_HeadUI = headUI;
            m_BloodBar = new Bar(bloodBar);
            m_HpProtectBar = new Bar(hpProtectBar);
            m_WarningBar = new Bar(warningBar);
        }

        public void UpdateUIVal()
        {
            m_BloodBar.Update(m_nBlExUpTi);
            m_HpProtectBar.Update(m_nBlExUpTi);
            m_WarningBar.Update(m_nBlExUpTi);
        }

        /// <summary>
        /// Puts the head UI, at its depth before the UI camera, on the screen point of the
        /// character's head as the main camera sees it.
        /// </summary>
        public void UpdateUIPos()
        {
            Transform head = m_HeadUI.transform;
            Vector3 screen = Camera.main.WorldToScreenPoint(m_GraphicChar.transform.position + Vector3.up * m_GraphicChar.m_HeadHeight);
            Camera uiCamera = UIMgr.Instance.GetUICamera();
            screen.z = uiCamera.WorldToScreenPoint(head.position).z;
            head.position = uiCamera.ScreenToWorldPoint(screen);
        }

        public void SyncBloodRate(float rate)
        {
            m_BloodBar.Sync(rate);
        }

        public void SyncHpProtect(float rate)
        {
            m_HpProtectBar.Sync(rate);
        }

        public void SyncWarningRate(float rate)
        {
            m_WarningBar.Sync(rate);
        }

        public void SetBloodShow(bool show)
        {
            m_BloodBar.m_Image.gameObject.SetActive(show);
            m_HpProtectBar.m_Image.gameObject.SetActive(show);
            m_WarningBar.m_Image.gameObject.SetActive(show);
        }

        public void SetVisible(bool visible)
        {
            m_HeadUI.SetActive(visible);
        }

        /// <summary>Destroys the head UI, with the bars under it.</summary>
        public void OnDestroy()
        {
            Object.Destroy(m_HeadUI);
        }
    }
}
