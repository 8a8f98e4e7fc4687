using UnityEngine;

namespace LANRARIA
{
    public class UIMgr
    {
        public static UIMgr Instance;

        /// <summary>UI objects sit on Unity's UI layer.</summary>
        public const int UILayer = 5;

        public UIMgr()
        {
            Instance = this;
        }

        /// <summary>The enabled camera on the UI layer, or null when the scene has none.</summary>
        public Camera GetUICamera()
        {
            foreach (Camera cam in Camera.allCameras)
            {
                if (cam.gameObject.layer == UILayer)
                {
                    return cam;
                }
            }
            return null;
        }
    }

    public class SceneMgr
    {
    }

    public class ResourceMgr
    {
    }
}
