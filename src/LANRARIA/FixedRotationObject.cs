using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class FixedRotationObject : MonoBehaviour
    {
        public bool FixedYCoodinate;
        public void ResetTransformState() { throw new System.NotImplementedException(); }
    }
}
