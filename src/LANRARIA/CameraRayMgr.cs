using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// Screen picking for Lua: rays from the main camera through a screen point, answered through a
    /// Lua function, and placing characters on the floor.
    /// </summary>
    public class CameraRayMgr
    {
        public static CameraRayMgr Instance = new CameraRayMgr();

        /// <summary>The height PointRayToFloor casts down from; the scene's floors lie below it.</summary>
        public static float m_fRayHeight = 100;

        /// <summary>
        /// Picks among the objects on go's layer: callback(hit object, hit point) for the nearest,
        /// callback() when the ray hits none.
        /// </summary>
        public void ScreenPointToRay(GameObject go, Vector3 pos, LuaFunction callback)
        {
            RaycastHit hit;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(pos), out hit, Mathf.Infinity, 1 << go.layer))
            {
                callback.Call(hit.collider.gameObject, hit.point);
            }
            else
            {
                callback.Call();
            }
        }

        /// <summary>
        /// Like ScreenPointToRay, but callback(hit object, hit point) runs for every object on go's
        /// layer along the ray, nearest first, and not at all when there is none.
        /// </summary>
        public void ScreenPointToRayEx(GameObject go, Vector3 pos, LuaFunction callback)
        {
            foreach (RaycastHit hit in Physics.RaycastAll(Camera.main.ScreenPointToRay(pos), Mathf.Infinity, 1 << go.layer))
            {
                callback.Call(hit.collider.gameObject, hit.point);
            }
        }

        /// <summary>
        /// callback(point): where the UI camera's ray through the screen point meets go's plane, in
        /// go's local x and y.
        /// </summary>
        public void ScreenPointToUi(GameObject go, Vector3 pos, LuaFunction callback)
        {
            Ray ray = UIMgr.Instance.GetUICamera().ScreenPointToRay(pos);
            Transform t = go.transform;
            float distance = Vector3.Dot(t.position - ray.origin, t.forward) / Vector3.Dot(ray.direction, t.forward);
            Vector2 point = t.InverseTransformPoint(ray.GetPoint(distance));
            callback.Call(point);
        }

        public void SetCharetorYPos(GameObject go, float x, float y, float z)
        {
            go.transform.position = PointRayToFloor(x, y, z);
        }

        /// <summary>
        /// The first collider straight below (x, z) from m_fRayHeight; (x, y, z) itself when there
        /// is none.
        /// </summary>
        public Vector3 PointRayToFloor(float x, float y, float z)
        {
            RaycastHit hit;
            if (Physics.Raycast(new Ray(new Vector3(x, m_fRayHeight, z), Vector3.down), out hit))
            {
                return hit.point;
            }
            return new Vector3(x, y, z);
        }

        public void SetCharcterPos(GameObject go, float x, float y, float z)
        {
            go.transform.position = new Vector3(x, y, z);
        }
    }
}
