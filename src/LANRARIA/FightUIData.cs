using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class FightUIData
    {
        public float m_nBlExUpTi = 0.5f;
        public void SetGraphicChar(GraphicChar graphicChar) { throw new System.NotImplementedException(); }
        public void InitHeadUIObj(GameObject headUI, GameObject bloodBar, GameObject hpProtectBar, GameObject warningBar) { throw new System.NotImplementedException(); }
        public void UpdateUIVal() { throw new System.NotImplementedException(); }
        public void UpdateUIPos() { throw new System.NotImplementedException(); }
        public void SyncBloodRate(float rate) { throw new System.NotImplementedException(); }
        public void SyncHpProtect(float rate) { throw new System.NotImplementedException(); }
        public void SyncWarningRate(float rate) { throw new System.NotImplementedException(); }
        public void SetBloodShow(bool show) { throw new System.NotImplementedException(); }
        public void SetVisible(bool visible) { throw new System.NotImplementedException(); }
        public void OnDestroy() { throw new System.NotImplementedException(); }
    }
}
