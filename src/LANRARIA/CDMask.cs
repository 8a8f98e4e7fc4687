using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class CDMask : MonoBehaviour
    {
        public float m_CDTime;
        public float m_EspTime;
        public void SetCDTime(float CDTime) { throw new System.NotImplementedException(); }
        public void ClearCD() { throw new System.NotImplementedException(); }
        public void SetPause(bool IsPause) { throw new System.NotImplementedException(); }
    }
}
