using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class FloatUIDestroy : MonoBehaviour
    {
        public GameObject m_DestroyObj;
        public void SetPrefabName(string name) { throw new System.NotImplementedException(); }
        public void OnDestroyCache() { throw new System.NotImplementedException(); }
        public void SetFloatPosition(Vector3 pos, float a, float b) { throw new System.NotImplementedException(); }
    }
}
