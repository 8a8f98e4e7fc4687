// Stand-in for the Unity engine (UnityEngine): a plain engine, not a renderer. This file holds the
// base object with Unity's destroyed-equals-null rule, Destroy, DestroyImmediate and Instantiate.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public class Object
    {
        string m_Name = "";
        internal bool m_Destroyed;

        public string name { get { return m_Name; } set { m_Name = value; } }
        public HideFlags hideFlags { get; set; }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            return this == (other as Object);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x.m_Destroyed;
            bool yNull = (object)y == null || y.m_Destroyed;
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        /// <summary>Destroys at the end of the current frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                PlayerLoop.ms_Pending.Add(obj);
            }
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj != null)
            {
                obj.DestroyNow();
            }
        }

        internal virtual void DestroyNow()
        {
            m_Destroyed = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static Object Instantiate(Object original)
        {
            Component comp = original as Component;
            // Only a GameObject or a Component can be cloned here, and any other Object fails this
            // cast. Unity also clones assets such as materials.
            GameObject go = comp != null ? comp.gameObject : (GameObject)original;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = go.CloneTree(map);
            clone.name = go.name + "(Clone)";
            clone.transform.position = go.transform.position;
            clone.transform.rotation = go.transform.rotation;
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component src = pair.Key as Component;
                if (src != null)
                {
                    CopyFields(src, pair.Value, src.GetType(), map);
                }
            }
            clone.Activate(clone.activeInHierarchy);
            return comp != null ? map[comp] : clone;
        }

        /// <summary>
        /// Copies what Unity serialises: every field of an engine type, and the public or
        /// [SerializeField] fields of a script. References inside the cloned tree are remapped.
        /// </summary>
        static void CopyFields(object src, object dst, Type type, Dictionary<Object, Object> map)
        {
            for (Type t = type; t != null && t != typeof(Object) && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                bool script = typeof(MonoBehaviour).IsAssignableFrom(t);
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (script && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null || f.IsDefined(typeof(NonSerializedAttribute)))
                    {
                        continue;
                    }
                    object v = f.GetValue(src);
                    Object o = v as Object;
                    Object mapped;
                    if (o != null && map.TryGetValue(o, out mapped))
                    {
                        v = mapped;
                    }
                    f.SetValue(dst, v);
                }
            }
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> list = new List<T>();
            foreach (GameObject go in GameObject.ms_All.ToArray())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                if (go is T)
                {
                    list.Add(go as T);
                }
                foreach (Component c in go.m_Components)
                {
                    if (c is T)
                    {
                        list.Add(c as T);
                    }
                }
            }
            return list.ToArray();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is not kept here. Unity's attribute stores it.
        /// </summary>
        public RequireComponent(Type type)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}
