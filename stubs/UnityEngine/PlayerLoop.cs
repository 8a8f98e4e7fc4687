// Stand-in for the Unity engine (UnityEngine): the player loop that the example and the tests drive
// frame by frame, and the game clock.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    /// <summary>
    /// One frame: Start for new scripts, Update, built-in components, due Invokes and coroutines,
    /// LateUpdate, OnRenderImage on each enabled camera's scripts, then Destroy.
    /// </summary>
    public static class PlayerLoop
    {
        internal static List<Object> ms_Pending = new List<Object>();

        internal class Invocation
        {
            public string m_Method;
            public float m_Time;

            public Invocation(string method, float time)
            {
                m_Method = method;
                m_Time = time;
            }
        }

        static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in GameObject.ms_All.ToArray())
            {
                if (go.activeInHierarchy)
                {
                    list.AddRange(go.GetComponents<MonoBehaviour>());
                }
            }
            return list;
        }

        static void Send(string message)
        {
            foreach (MonoBehaviour mb in Scripts())
            {
                if (mb.isActiveAndEnabled && !mb.m_Destroyed && mb.m_Started)
                {
                    mb.Send(message);
                }
            }
        }

        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;
            foreach (MonoBehaviour mb in Scripts())
            {
                if (mb.isActiveAndEnabled && !mb.m_Started && !mb.m_Destroyed)
                {
                    mb.m_Started = true;
                    mb.Send("Start");
                }
            }
            Send("Update");
            foreach (GameObject go in GameObject.ms_All.ToArray())
            {
                foreach (Component c in go.m_Components.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (go.activeInHierarchy && !c.m_Destroyed && (b == null || b.enabled))
                    {
                        c.EngineUpdate();
                    }
                }
            }
            foreach (MonoBehaviour mb in Scripts())
            {
                RunInvokes(mb);
                foreach (Coroutine co in mb.m_Coroutines.ToArray())
                {
                    co.Step();
                }
                mb.m_Coroutines.RemoveAll(co => co.m_Done);
            }
            Send("LateUpdate");
            List<Camera> cameras = new List<Camera>(Camera.allCameras);
            cameras.Sort((x, y) => x.depth.CompareTo(y.depth));
            foreach (Camera cam in cameras)
            {
                foreach (MonoBehaviour mb in cam.GetComponents<MonoBehaviour>())
                {
                    if (mb.isActiveAndEnabled)
                    {
                        // Both textures are null here. Unity passes the camera's source and
                        // destination render textures.
                        mb.Send("OnRenderImage", null, null);
                    }
                }
            }
            foreach (Object obj in ms_Pending.ToArray())
            {
                obj.DestroyNow();
            }
            ms_Pending.Clear();
        }

        /// <summary>Invokes run while the object is active, even when the script is disabled.</summary>
        static void RunInvokes(MonoBehaviour mb)
        {
            foreach (Invocation inv in mb.m_Invokes.ToArray())
            {
                if (Time.time < inv.m_Time || !mb.m_Invokes.Contains(inv) || mb.m_Destroyed)
                {
                    continue;
                }
                mb.m_Invokes.Remove(inv);
                mb.Send(inv.m_Method);
            }
        }

        /// <summary>Destroys every object and resets the clock, for a fresh scene.</summary>
        public static void Reset()
        {
            foreach (GameObject go in GameObject.ms_All.ToArray())
            {
                if (go.transform.parent == null)
                {
                    go.DestroyNow();
                }
            }
            GameObject.ms_All.Clear();
            ms_Pending.Clear();
            Application.isQuitting = false;
            Time.time = 0;
            Time.deltaTime = 0;
            Time.frameCount = 0;
        }
    }
}
