using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class ParticleSystemControll : MonoBehaviour
    {
        public void Pause() { throw new System.NotImplementedException(); }
        public void Play() { throw new System.NotImplementedException(); }
        public void SetLoop(bool loop) { throw new System.NotImplementedException(); }
        public bool IsPlaying() { throw new System.NotImplementedException(); }
        public void Stop() { throw new System.NotImplementedException(); }
    }
}
