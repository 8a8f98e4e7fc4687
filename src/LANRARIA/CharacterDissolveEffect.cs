using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class CharacterDissolveEffect : MonoBehaviour
    {
        public Shader m_DissolveShader;
        public Shader m_CharacterHighlightShader;
        public Texture m_DissolveTexture;
        public float Duration = 1;
        public bool PlayingDissolve;
        public bool PlayingDisDissolve;
        public void startDissolve() { throw new System.NotImplementedException(); }
        public void DisDissolve() { throw new System.NotImplementedException(); }
        public void startOutLine() { throw new System.NotImplementedException(); }
        public void setOutLineColor(float r, float g, float b, float alpha) { throw new System.NotImplementedException(); }
        public void revert() { throw new System.NotImplementedException(); }
    }
}
