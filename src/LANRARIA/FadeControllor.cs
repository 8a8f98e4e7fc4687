using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class FadeControllor : MonoBehaviour
    {
        public List<FadeControl> FadeControlList = new List<FadeControl>();
        public void FadeInControl(int index) { throw new System.NotImplementedException(); }
        public void FadeOutControl(int index) { throw new System.NotImplementedException(); }
    }
}
