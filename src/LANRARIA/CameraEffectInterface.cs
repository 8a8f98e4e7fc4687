using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class CameraEffectInterface : MonoBehaviour
    {
        public GameObject character;
        public MeshRenderer m_PostEffectMask;
        public int PostEffectLayer;
        public int ZhenFaLayer;
        public void PlayColorCrossFadeIn(GameObject go) { throw new System.NotImplementedException(); }
        public GameObject CopyCamera() { throw new System.NotImplementedException(); }
        public void InitCameraPath() { throw new System.NotImplementedException(); }
        public void OnCameraMoveEnd() { throw new System.NotImplementedException(); }
        public void playCameraCloseupCharacter(GameObject go) { throw new System.NotImplementedException(); }
        public void playFlash() { throw new System.NotImplementedException(); }
        public void endCameraCloseup() { throw new System.NotImplementedException(); }
    }
}
