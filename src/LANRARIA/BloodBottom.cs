using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class BloodBottom : MonoBehaviour
    {
        public float BloadValue;
        public Transform Fire;
        public void setBloadValue(float value) { throw new System.NotImplementedException(); }
    }
}
