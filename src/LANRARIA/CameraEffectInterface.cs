using System.Collections;
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// The main camera's effects as the Lua scripts reach them. The closeup runs through this camera's
    /// CameraCloseupEffect, whose MoveProgress GameMgr's closeup clips drive on the camera's Animation.
    /// </summary>
    public class CameraEffectInterface : MonoBehaviour
    {
        public GameObject character;
        public MeshRenderer m_PostEffectMask;
        public int PostEffectLayer;
        public int ZhenFaLayer;

        const float ms_ColorCrossFadeTime = 0.5f;

        CameraCloseupEffect m_Closeup;

        /// <summary>
        /// Fades go's colour in: the alpha of its renderers' colour rises from 0 to 1 over
        /// ms_ColorCrossFadeTime.
        /// </summary>
        public void PlayColorCrossFadeIn(GameObject go)
        {
            StartCoroutine(ColorCrossFadeIn(go.GetComponentsInChildren<Renderer>()));
        }

        IEnumerator ColorCrossFadeIn(Renderer[] renderers)
        {
            for (float alpha = 0; ; alpha += Time.deltaTime / ms_ColorCrossFadeTime)
            {
                foreach (Renderer r in renderers)
                {
                    Color c = r.material.color;
                    c.a = Mathf.Min(alpha, 1);
                    r.material.color = c;
                }
                if (alpha >= 1)
                {
                    yield break;
                }
                yield return null;
            }
        }

        /// <summary>
        /// A copy of this camera, in the same place, with none of its scripts.
        /// </summary>
        public GameObject CopyCamera()
        {
            GameObject copy = Object.Instantiate(gameObject);
            foreach (MonoBehaviour mb in copy.GetComponents<MonoBehaviour>())
            {
                Object.DestroyImmediate(mb);
            }
            return copy;
        }

        /// <summary>
        /// The closeup's path starts again from where the camera is now; CameraCloseupEffect keeps the
        /// place of its first Play otherwise.
        /// </summary>
        public void InitCameraPath()
        {
            if (m_Closeup != null)
            {
                m_Closeup.m_OriginalPosition = transform.position;
            }
        }

        /// <summary>
        /// The closeup's move is over: its effect stops, so the camera no longer follows MoveProgress.
        /// </summary>
        public void OnCameraMoveEnd()
        {
            if (m_Closeup != null)
            {
                m_Closeup.enabled = false;
            }
        }

        public void playCameraCloseupCharacter(GameObject go)
        {
            m_Closeup = GetComponent<CameraCloseupEffect>();
            if (m_Closeup == null)
            {
                m_Closeup = gameObject.AddComponent<CameraCloseupEffect>();
            }
            character = go;
            m_Closeup.m_Character = go.transform;
            m_Closeup.m_PostEffectMask = m_PostEffectMask != null ? m_PostEffectMask : GameMgr.Instance.m_PostEffectMask;
            CameraCloseupEffect.PostEffectLayer = PostEffectLayer;
            m_Closeup.enabled = true;
            m_Closeup.Play();
            PlayClip(GameMgr.Instance.m_AnmCloseup);
        }

        public void playFlash()
        {
            m_Closeup.playFlash();
        }

        public void endCameraCloseup()
        {
            m_Closeup.endCameraCloseup();
            PlayClip(GameMgr.Instance.m_AnmEndCloseup);
        }

        void PlayClip(AnimationClip clip)
        {
            Animation anim = GetComponent<Animation>();
            anim.AddClip(clip, clip.name);
            anim.Play(clip.name);
        }
    }
}
