/*
 * Moves the camera from its starting point toward a fixed offset beside a character and drives a
 * full-screen shader centred on that character's screen position. The first Play call clones the
 * camera into a child camera that renders only PostEffectLayer and strips the clone of its
 * children and components. Later Play calls only restore the field of view and reset the
 * parameters. LateUpdate places the camera by MoveProgress, a public value this class only resets,
 * feeds it to the mask material, and runs the colour flash started by playFlash. OnRenderImage
 * passes the character's screen position, Speed and the flash colour to the shader.
 */
using UnityEngine;

///<summary>
///镜头拉近效果Shader
///</summary>
namespace LANRARIA
{
    public class CameraCloseupEffect : CameraEffectBase
    {
        /// <summary>
        /// 地图需要设置没用的层，防止显示和位移的时候卡顿
        /// </summary>
        public static int PostEffectLayer = 8;

        /// <summary>
        /// Must be assigned before Play, which builds the target position from it.
        /// </summary>
        public Transform m_Character;

        public Vector3 m_OriginalPosition;
        public Vector3 m_TargetPosition;
        bool isCameraCloseupEffectStart = false;

        Camera m_Camera;

        Camera m_PostCamera;

        public MeshRenderer m_PostEffectMask;

        /// <summary>
        /// x and y are overwritten each frame with the character's normalized device position, z
        /// keeps its value and w carries Speed.
        /// </summary>
        public Vector4 centerRefPosition = new Vector4(0, 0, 0.5f, 0.5f);

        public float MoveProgress = 0;
        public Color m_Color = Color.white;

        /// <summary>
        /// Captured on the first Play and restored by later Play calls and by endCameraCloseup.
        /// </summary>
        float m_OriginalFov = 0;

        public float Speed = 0.5f;
        float m_MaskBlendFactor = 0;
        bool isPlayingFlash = false;
        bool isColorRevert = false;

        public void Play()
        {
            if (!isCameraCloseupEffectStart)
            {
                isCameraCloseupEffectStart = true;

                this.shader = GameMgr.Instance.m_CloseupShader;

                // This runs the base support check after the shader is set, which can disable the
                // component.
                this.Start();
                //setup camera
                m_OriginalPosition = this.transform.position;
                m_Camera = this.GetComponent<Camera>();
                m_OriginalFov = m_Camera.fieldOfView;
                // Instantiating copies the whole camera object with its children and components,
                // which the steps below remove.
                m_PostCamera = Object.Instantiate(m_Camera);
                // Clearing only depth lets the clone draw its layer over the colour already in the
                // buffer.
                m_PostCamera.depth = 0;
                m_PostCamera.clearFlags = CameraClearFlags.Depth;
                m_PostCamera.transform.SetParent(m_Camera.transform);
                m_PostCamera.transform.localPosition = Vector3.zero;


                m_PostCamera.cullingMask = 1 << PostEffectLayer;

                int childCount = m_PostCamera.transform.childCount;
                for (int i = 0; i < childCount; ++i)
                {
                    // Index 0 is always taken because each immediate destroy shifts the remaining
                    // children down, and the count was read before the loop.
                    Object.DestroyImmediate(m_PostCamera.transform.GetChild(0).gameObject);
                }
                // This removes every copied script, including the clone of this effect, so the
                // clone does not run this logic itself.
                MonoBehaviour[] mblist = m_PostCamera.GetComponents<MonoBehaviour>();
                int mblistc = mblist.Length;
                for (int i = 0; i < mblistc; ++i)
                {
                    Object.DestroyImmediate(mblist[i]);
                }
                // AudioListener and Animation are not MonoBehaviours, so they are removed
                // separately.
                AudioListener audiolistener = m_PostCamera.GetComponent<AudioListener>();
                if (audiolistener != null)
                {
                    Object.DestroyImmediate(audiolistener);
                }
                Animation anim = m_PostCamera.GetComponent<Animation>();
                if (anim != null)
                {
                    Object.DestroyImmediate(anim);
                }
            }
            else
            {
                // On a repeated Play the child camera and m_OriginalPosition are kept as they are.
                m_Camera.fieldOfView = m_OriginalFov;
            }

            //set params
            m_TargetPosition = m_Character.position + new Vector3(-28.68f, 29.211f, 19.39f);
            m_PostEffectMask.sharedMaterial.SetFloat("_BlendFactor", 0);
            MoveProgress = 0;
            m_Color.a = 0;
            this.isColorRevert = false;
            this.isPlayingFlash = false;
        }
        /// <summary>
        /// Linear blend of the two positions: MoveProgress 0.25 places the camera 75% at the start
        /// and 25% at the target.
        /// </summary>
        void LateUpdate()
        {
            //move(closeup)
            this.transform.position = m_OriginalPosition * (1 - MoveProgress) + m_TargetPosition * MoveProgress;

            //play shader
            m_PostEffectMask.sharedMaterial.SetFloat("_BlendFactor", MoveProgress);

            //play color flash
            if (isPlayingFlash)
            {
                // The flash alpha rises at 15 per second, reaching 1 after about 0.07 s, then
                // falls at 3 per second, reaching 0 after about 0.33 s.
                if (isColorRevert)
                {
                    m_MaskBlendFactor -= Time.deltaTime * 3;
                    if (m_MaskBlendFactor < 0)
                    {
                        this.isPlayingFlash = false;
                        this.m_MaskBlendFactor = 0;
                    }
                }
                else
                {
                    m_MaskBlendFactor += Time.deltaTime * 15;
                    if (m_MaskBlendFactor > 1)
                    {
                        this.isColorRevert = true;
                        this.m_MaskBlendFactor = 1;
                    }
                }
                m_Color.a = m_MaskBlendFactor;
            }

            if (MoveProgress >= 1)
            {
                // Speed reaches the shader through centerRefPosition.w.
                Speed = 0;
            }
            if (m_PostCamera)
            {
                // Matching the field of view keeps the child camera's layer aligned with the main
                // image.
                m_PostCamera.fieldOfView = m_Camera.fieldOfView;
            }
        }

        public void playFlash()
        {
            this.isPlayingFlash = true;
            this.isColorRevert = false;
        }

        void OnDestroy()
        {
            if (m_PostCamera)
            {
                Object.DestroyImmediate(m_PostCamera.gameObject);
            }
        }

        /// <summary>
        /// Restores the saved position and field of view; MoveProgress is left unchanged.
        /// </summary>
        public void endCameraCloseup()
        {
            this.transform.localPosition = m_OriginalPosition;
            m_Camera.fieldOfView = m_OriginalFov;
        }

        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            centerRefPosition.w = Speed;
            if (this.m_Character)
            {
                Vector4 pos = m_Character.position;
                pos.w = 1;

                // The world position is taken through the view and projection matrices, then
                // divided by w to give device coordinates in -1..1, so a character at the screen
                // centre gives (0, 0).
                pos = m_Camera.worldToCameraMatrix * pos;
                pos = m_Camera.projectionMatrix * pos;
                pos /= pos.w;

                centerRefPosition.Set(pos.x, pos.y, centerRefPosition.z, centerRefPosition.w);
            }

            material.SetVector("_CenterRefPosition", centerRefPosition);
            material.SetColor("_BlendColor", m_Color);
            Graphics.Blit(source, destination, material);
        }
    }
}
