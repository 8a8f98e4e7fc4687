using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class CameraRayMgr
    {
        public static CameraRayMgr Instance = new CameraRayMgr();
        public static int m_fRayHeight;
        public void ScreenPointToRay(GameObject go, Vector3 pos, LuaFunction callback) { throw new System.NotImplementedException(); }
        public void ScreenPointToRayEx(GameObject go, Vector3 pos, LuaFunction callback) { throw new System.NotImplementedException(); }
        public void ScreenPointToUi(GameObject go, Vector3 pos, LuaFunction callback) { throw new System.NotImplementedException(); }
        public void SetCharetorYPos(GameObject go, float x, float y, float z) { throw new System.NotImplementedException(); }
        public Vector3 PointRayToFloor(float x, float y, float z) { throw new System.NotImplementedException(); }
        public void SetCharcterPos(GameObject go, float x, float y, float z) { throw new System.NotImplementedException(); }
    }
}
