using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class CharacterTransparentEffect : MonoBehaviour
    {
        public void setTintColor(Color color, float alpha) { throw new System.NotImplementedException(); }
        public void RevertEffect() { throw new System.NotImplementedException(); }
    }
}
