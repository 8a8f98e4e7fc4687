// Stand-in for the Unity engine (UnityEngine): cameras with real matrices, materials that keep every
// value set on them, and renderers. Nothing is drawn: Graphics.Blit copies nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000;
        public float depth;
        public int cullingMask = -1;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        /// <summary>
        /// Copied from Screen when the camera is made, then kept even if Screen changes. In Unity,
        /// pixelWidth and pixelHeight are read-only and follow the screen and viewport.
        /// </summary>
        public int pixelWidth = Screen.width;
        public int pixelHeight = Screen.height;

        public static Camera main
        {
            get
            {
                foreach (Camera cam in allCameras)
                {
                    if (cam.tag == "MainCamera")
                    {
                        return cam;
                    }
                }
                return null;
            }
        }

        public static Camera[] allCameras
        {
            get
            {
                List<Camera> list = new List<Camera>();
                foreach (Camera cam in FindObjectsOfType<Camera>())
                {
                    if (cam.enabled)
                    {
                        list.Add(cam);
                    }
                }
                return list.ToArray();
            }
        }

        public float aspect { get { return pixelHeight == 0 ? 1 : (float)pixelWidth / pixelHeight; } }

        /// <summary>World to camera space, where the camera looks down -z.</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.Scale(new Vector3(1, 1, -1)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse; }
        }

        public Matrix4x4 projectionMatrix
        {
            get { return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane); }
        }

        /// <summary>Pixels from the bottom left; z is the distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector4 p = new Vector4(position.x, position.y, position.z, 1);
            Vector4 view = worldToCameraMatrix * p;
            Vector4 clip = projectionMatrix * view;
            return new Vector3((clip.x / clip.w + 1) / 2 * pixelWidth, (clip.y / clip.w + 1) / 2 * pixelHeight, -view.z);
        }

        /// <summary>The inverse of WorldToScreenPoint: z is the distance in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float h = position.z * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
            Vector3 view = new Vector3((position.x / pixelWidth * 2 - 1) * h * aspect, (position.y / pixelHeight * 2 - 1) * h, -position.z);
            return worldToCameraMatrix.inverse.MultiplyPoint3x4(view);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float nx = position.x / pixelWidth * 2 - 1;
            float ny = position.y / pixelHeight * 2 - 1;
            Matrix4x4 inv = (projectionMatrix * worldToCameraMatrix).inverse;
            Vector3 near = inv.MultiplyPoint(new Vector3(nx, ny, -1));
            Vector3 far = inv.MultiplyPoint(new Vector3(nx, ny, 1));
            return new Ray(near, far - near);
        }
    }

    public class Shader : Object
    {
        static Dictionary<string, Shader> ms_Shaders = new Dictionary<string, Shader>();

        public bool isSupported = true;

        /// <summary>Shaders are art: each name gives one blank placeholder.</summary>
        public static Shader Find(string name)
        {
            // Any name gives a shader here, while Unity's Shader.Find returns null for a shader it
            // cannot find.
            Shader s;
            if (!ms_Shaders.TryGetValue(name, out s) || s == null)
            {
                s = new Shader();
                s.name = name;
                ms_Shaders[name] = s;
            }
            return s;
        }
    }

    public class Texture : Object
    {
        public int width;
        public int height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class RenderTexture : Texture
    {
    }

    public class Material : Object
    {
        Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public Shader shader;
        public int renderQueue = -1;

        public Material(Shader shader)
        {
            if (shader == null)
            {
                throw new ArgumentNullException("shader");
            }
            this.shader = shader;
            name = shader.name;
        }

        public Material(Material source)
        {
            shader = source.shader;
            renderQueue = source.renderQueue;
            name = source.name;
            m_Values = new Dictionary<string, object>(source.m_Values);
        }

        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }

        public bool HasProperty(string name)
        {
            // True only once a value has been set. Unity answers from the shader's properties,
            // whether or not a value was set.
            return m_Values.ContainsKey(name);
        }

        T Get<T>(string name, T fallback)
        {
            object v;
            return m_Values.TryGetValue(name, out v) && v is T ? (T)v : fallback;
        }

        public void SetFloat(string name, float value) { m_Values[name] = value; }
        public float GetFloat(string name) { return Get(name, 0f); }
        public void SetVector(string name, Vector4 value) { m_Values[name] = value; }
        public Vector4 GetVector(string name) { return Get(name, new Vector4()); }
        public void SetColor(string name, Color value) { m_Values[name] = value; }
        public Color GetColor(string name) { return Get(name, Color.white); }
        public void SetTexture(string name, Texture value) { m_Values[name] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(name, null); }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat)
        {
        }

        public static void Blit(Texture source, RenderTexture dest)
        {
        }
    }

    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool m_Instanced;

        public bool enabled = true;

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { m_Materials = new Material[] { value }; }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = (Material[])value.Clone(); }
        }

        /// <summary>The first use gives this renderer its own copies, as in Unity.</summary>
        public Material material
        {
            get { return materials.Length > 0 ? m_Materials[0] : null; }
            set { sharedMaterial = value; m_Instanced = true; }
        }

        public Material[] materials
        {
            get
            {
                if (!m_Instanced)
                {
                    m_Instanced = true;
                    for (int i = 0; i < m_Materials.Length; i++)
                    {
                        m_Materials[i] = m_Materials[i] == null ? null : new Material(m_Materials[i]);
                    }
                }
                return (Material[])m_Materials.Clone();
            }
            set { sharedMaterials = value; m_Instanced = true; }
        }

        public Bounds bounds
        {
            get { return new Bounds(transform.position, transform.lossyScale); }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh;

        public void BakeMesh(Mesh mesh)
        {
            // Copies the rest-pose vertices unchanged. Unity bakes the current skinned pose.
            mesh.vertices = sharedMesh != null ? (Vector3[])sharedMesh.vertices.Clone() : new Vector3[0];
        }
    }

    public struct Bounds
    {
        public Vector3 center;
        public Vector3 size;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }

        public Vector3 extents { get { return size * 0.5f; } }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }

        /// <summary>Slab test: the distance along the ray to the box, if it is hit.</summary>
        public bool IntersectRay(Ray ray, out float distance)
        {
            float tMin = float.NegativeInfinity;
            float tMax = float.PositiveInfinity;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z };
            float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { min.x, min.y, min.z };
            float[] hi = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-8f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i])
                    {
                        distance = 0;
                        return false;
                    }
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i];
                float t2 = (hi[i] - o[i]) / d[i];
                tMin = Math.Max(tMin, Math.Min(t1, t2));
                tMax = Math.Min(tMax, Math.Max(t1, t2));
            }
            distance = Math.Max(tMin, 0);
            return tMax >= tMin && tMax >= 0;
        }
    }
}
