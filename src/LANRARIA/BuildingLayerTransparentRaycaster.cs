using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class BuildingLayerTransparentRaycaster : MonoBehaviour
    {
        public Transform[] m_Characters;
        public int RaycastLayer;
        public void AddCharacters(GameObject child) { throw new System.NotImplementedException(); }
    }
}
