/*
 * Base class for camera image effects on a GameObject that has a Camera. Start disables the
 * component when the platform does not support image effects or the shader is missing or
 * unsupported. Subclasses use the material property, which builds a hidden material from the
 * shader on first access and destroys it on disable.
 */
using System;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    ///  基类
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class CameraEffectBase : MonoBehaviour
    {
        public Shader shader;
        private Material m_Material;

        protected virtual void Start()
        {
            if (!SystemInfo.supportsImageEffects)
            {

                enabled = false;
                return;
            }

            if (!shader || !shader.isSupported)
            {
                enabled = false;
            }
        }

        protected Material material
        {
            get
            {
                if (m_Material == null)
                {
                    // HideAndDontSave keeps the material out of the hierarchy and out of saved
                    // scenes, so OnDisable destroys it explicitly; a destroyed material then
                    // compares equal to null, so the next access builds a new one.
                    m_Material = new Material(shader);
                    m_Material.hideFlags = HideFlags.HideAndDontSave;
                }
                return m_Material;
            }
        }

        protected virtual void OnDisable()
        {
            if (m_Material)
            {
                UnityEngine.Object.DestroyImmediate(m_Material);
            }
        }                         
    }
}
