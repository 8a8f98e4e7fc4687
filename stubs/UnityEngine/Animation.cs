// Stand-in for the Unity engine (UnityEngine): legacy Animation that plays a clip's curves on the
// named fields of the animated object's components. Clips are art: blank unless curves are set.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Keyframe
    {
        public float time;
        public float value;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
        }
    }

    public class AnimationCurve
    {
        public Keyframe[] keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));
        }

        /// <summary>Linear between keys, held flat outside them.</summary>
        public float Evaluate(float time)
        {
            if (keys.Length == 0)
            {
                return 0;
            }
            if (time <= keys[0].time)
            {
                return keys[0].value;
            }
            for (int i = 1; i < keys.Length; i++)
            {
                if (time <= keys[i].time)
                {
                    Keyframe a = keys[i - 1];
                    Keyframe b = keys[i];
                    return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
                }
            }
            return keys[keys.Length - 1].value;
        }
    }

    public class AnimationClip : Object
    {
        internal List<Tuple<string, Type, string, AnimationCurve>> m_Curves = new List<Tuple<string, Type, string, AnimationCurve>>();

        public bool legacy = true;

        public float length
        {
            get
            {
                float len = 0;
                foreach (Tuple<string, Type, string, AnimationCurve> c in m_Curves)
                {
                    if (c.Item4.keys.Length > 0)
                    {
                        len = Math.Max(len, c.Item4.keys[c.Item4.keys.Length - 1].time);
                    }
                }
                return len;
            }
        }

        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
        {
            m_Curves.Add(Tuple.Create(relativePath, type, propertyName, curve));
        }
    }

    public class Animation : Behaviour
    {
        Dictionary<string, AnimationClip> m_Clips = new Dictionary<string, AnimationClip>();
        AnimationClip m_Playing;
        float m_Time;

        public AnimationClip clip;

        public bool isPlaying { get { return m_Playing != null; } }

        public void AddClip(AnimationClip clip, string newName)
        {
            m_Clips[newName] = clip;
        }

        public AnimationClip GetClip(string name)
        {
            AnimationClip c;
            return m_Clips.TryGetValue(name, out c) ? c : null;
        }

        public bool Play()
        {
            return Play(clip);
        }

        public bool Play(string animation)
        {
            return Play(GetClip(animation));
        }

        bool Play(AnimationClip playing)
        {
            m_Playing = playing;
            m_Time = 0;
            return playing != null;
        }

        public bool IsPlaying(string name)
        {
            return m_Playing != null && m_Playing == GetClip(name);
        }

        public void Stop()
        {
            m_Playing = null;
        }

        /// <summary>Samples the playing clip once a frame, after Update and before LateUpdate.</summary>
        internal override void EngineUpdate()
        {
            if (m_Playing == null)
            {
                return;
            }
            m_Time += Time.deltaTime;
            AnimationClip playing = m_Playing;
            float t = Math.Min(m_Time, playing.length);
            foreach (Tuple<string, Type, string, AnimationCurve> c in playing.m_Curves)
            {
                Transform target = c.Item1 == "" ? transform : transform.Find(c.Item1);
                Component comp = target != null ? target.GetComponent(c.Item2) : null;
                FieldInfo f = c.Item2.GetField(c.Item3, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (comp != null && f != null)
                {
                    f.SetValue(comp, c.Item4.Evaluate(t));
                }
            }
            if (m_Time >= playing.length && m_Playing == playing)
            {
                m_Playing = null;
            }
        }
    }
}
