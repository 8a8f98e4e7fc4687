using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class FadeControl : MonoBehaviour
    {
        public float FadeInDuration = 1;
        public float FadeOutDuration = 1;
        public bool FadeTriger;
        public FadeType FadeType;
        public bool OnFade { get { return false; } }
        public void BeginFadeIn() { throw new System.NotImplementedException(); }
        public void BeginFadeOut() { throw new System.NotImplementedException(); }
    }
}

namespace LANRARIA
{
    public enum FadeType
    {
        Alpha,
    }
}
