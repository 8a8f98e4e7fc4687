/*
 * Holds the manager singletons in static fields, so Lua-bound code reaches them without a
 * reference to this component. The Awake-then-Start order makes sure the Lua state has every
 * binding before the entry script runs. The other members are small queries and switches for
 * scripts: platform checks, values read from ExtInfo, the frame rate, the quality level and the
 * main camera's image effects. MaterialAnimationAssistant and ParticleScaler read the shared
 * shaders, textures and effects through Instance whenever their own fields are left unset.
 */
using UnityEngine;

namespace LANRARIA
{
    /// <summary>
    /// The game's start: on Awake it sets up the managers and a Lua state with every binding, on
    /// Start it runs the Lua entry script from GetResrcDir(). The scene assigns the shared art.
    /// </summary>
    public class GameMgr : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake, so it is null until a GameMgr has woken; a second GameMgr would overwrite
        /// it.
        /// </summary>
        public static GameMgr Instance;
        public static LuaScriptMgr ms_luaMgr;
        public static SceneMgr ms_sceneMgr;
        public static ResourceMgr ms_resourceMgr;
        public static UIMgr ms_uiMgr;

        /// <summary>
        /// Read from ExtInfo on every access, so it always shows ExtInfo's current value.
        /// </summary>
        public RunMode m_eRunMode { get { return ExtInfo.ms_eRunMode; } }

        /// <summary>The Lua script Start runs, in GetResrcDir().</summary>
        public string m_sEntryScript = "main.lua";

        public Shader m_HighlightShader;
        public Shader m_TrasparentHighlightShader;
        public Shader m_FadeoutShader;
        public Shader m_FossilisedShader;
        public Texture m_FossilisedMap;
        public Texture m_DissolveTexture;
        public AnimationClip m_AnmFadeout;
        public AnimationClip m_AnmHightlight;
        public Shader m_CloseupShader;
        public AnimationClip m_AnmCloseup;
        public AnimationClip m_AnmEndCloseup;
        public Shader m_TintColorShader;
        public Shader m_DissolveShader;
        public Shader m_CharacterHighlightShader;
        public Shader m_ParticleScaleShader;
        public Shader m_ParticleDepthOffsetScaleShader;
        public Shader m_ParticleZTestOffScaleShader;
        public Shader m_ScalingMaskAdditiveTint1Shader;
        public Shader m_UIParticleScaleShader;
        public Shader m_UICharScalerShader;
        public Shader m_UICharacterDualTextureScaleShader;
        public Shader m_UICharacterOutLineScaleShader;
        public Shader m_BlurShader;
        public Shader m_UIParticleMaskShader;
        public Material m_UICDMaskMaterial;
        public AfterImageEffect afterImageEffect;
        public AfterImageWithScaleEffect afterImageWithScaleEffect;
        public MeshRenderer m_PostEffectMask;
        public MeshRenderer m_OpenEyeEffectMask;
        public Material m_ColorOffMat;

        /// <summary>
        /// Keeps the first-run answer for the session, since IsFirstRun clears the stored flag the
        /// first time it is asked.
        /// </summary>
        bool m_bFirstRun;

        void Awake()
        {
            Instance = this;
            // The UIMgr constructor sets UIMgr.Instance, which FightUIData.UpdateUIPos uses to
            // find the UI camera.
            ms_uiMgr = new UIMgr();
            ms_sceneMgr = new SceneMgr();
            ms_resourceMgr = new ResourceMgr();
            ms_luaMgr = new LuaScriptMgr();
            // Awake runs before Start, so the entry script finds every class already registered.
            LuaBinder.Bind(ms_luaMgr.L);
        }

        void Start()
        {
            // With the default m_sEntryScript, this is streamingAssetsPath followed by
            // "/main.lua".
            ms_luaMgr.DoFile(GetResrcDir() + m_sEntryScript);
        }

        public static void Exit()
        {
            // Unity ignores Application.Quit in the editor.
            Application.Quit();
        }

        public static string GetDeviceInfo()
        {
            return DeviceInfo.GetDeviceInfo();
        }

        public static int GetChannel()
        {
            return ExtInfo.GetChannel();
        }

        public static int GetChanTag()
        {
            return ExtInfo.ms_nChanTag;
        }

        public static bool IsIPhone()
        {
            return Application.platform == RuntimePlatform.IPhonePlayer;
        }

        public static bool IsWin()
        {
            return Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor;
        }

        public static bool IsAndroid()
        {
            return Application.platform == RuntimePlatform.Android;
        }

        /// <summary>Scales every particle system under go by go's own scale.</summary>
        public static void RoughSetParticleSystemScale(GameObject go)
        {
            // Only the x component is used. Each call multiplies again, so calling twice on an
            // object with scale 2 makes the values four times as large.
            float scale = go.transform.localScale.x;
            foreach (ParticleSystem ps in go.GetComponentsInChildren<ParticleSystem>(true))
            {
                ps.startSize *= scale;
                ps.startSpeed *= scale;
                ps.gravityModifier *= scale;
            }
        }

        /// <summary>Counts characters; Lua's own length counts UTF-8 bytes.</summary>
        public static int GetStringLen(string s)
        {
            // A null string gives 0. Length counts UTF-16 code units, so a character outside the
            // Basic Multilingual Plane counts as 2.
            return s == null ? 0 : s.Length;
        }

        public static string GetLeftSubString(string s, int len)
        {
            // The length is clamped to the string: for "abc", len 5 gives "abc" and len -1 gives
            // "". A null s throws.
            return s.Substring(0, Mathf.Clamp(len, 0, s.Length));
        }

        public void SetFrameRate(int frameRate)
        {
            Application.targetFrameRate = frameRate;
        }

        public void SetRenderTargetQuality(int quality)
        {
            // quality is an index into QualitySettings.names.
            QualitySettings.SetQualityLevel(quality);
        }

        /// <summary>The camera tagged MainCamera, also while it is switched off: Camera.main skips it then.</summary>
        static Camera MainCamera()
        {
            // If several cameras carry the tag, the first one that FindObjectsOfType returns wins.
            // With none, this returns null.
            foreach (Camera cam in FindObjectsOfType<Camera>())
            {
                if (cam.tag == "MainCamera")
                {
                    return cam;
                }
            }
            return null;
        }

        public void SetMainCameraOpen(bool open, bool sceneEffects)
        {
            // With no camera tagged MainCamera, this line throws NullReferenceException, and the
            // scene effects are not changed.
            MainCamera().enabled = open;
            SetOnSceneEffects(sceneEffects);
        }

        /// <summary>Turns the main camera's image effects on or off.</summary>
        public void SetOnSceneEffects(bool on)
        {
            Camera cam = MainCamera();
            if (cam == null)
            {
                return;
            }
            // CameraBlur components are handled in their own loop below, so both kinds follow the
            // switch.
            foreach (CameraEffectBase effect in cam.GetComponents<CameraEffectBase>())
            {
                effect.enabled = on;
            }
            foreach (CameraBlur blur in cam.GetComponents<CameraBlur>())
            {
                blur.enabled = on;
            }
        }

        public void SetSceneFastBloom(bool on)
        {
            Camera cam = MainCamera();
            // The component is looked up by its type name. If there is no camera or no such
            // component, the call does nothing.
            Behaviour bloom = cam != null ? cam.GetComponent("FastBloom") as Behaviour : null;
            if (bloom != null)
            {
                bloom.enabled = on;
            }
        }

        public string GetPatcherInfo()
        {
            return ExtInfo.ms_sPatcherInfo;
        }

        public bool IsAppleReview()
        {
            return ExtInfo.ms_bAppleReview;
        }

        /// <summary>True on the first run of the game on this device, every time it is asked.</summary>
        public bool IsFirstRun()
        {
            // An absent key reads as 1. The first call on a fresh install stores 0 and caches
            // true, later calls in the same session still get true, and the next launch gets
            // false.
            if (PlayerPrefs.GetInt("FirstRun", 1) == 1)
            {
                PlayerPrefs.SetInt("FirstRun", 0);
                m_bFirstRun = true;
            }
            return m_bFirstRun;
        }

        public string GetResrcDir()
        {
            // Ends with a slash, so file names such as m_sEntryScript can be appended directly.
            return Application.streamingAssetsPath + "/";
        }

        public int GetArchive()
        {
            return ExtInfo.ms_nArchive;
        }

        public string GetGasIp()
        {
            return ExtInfo.ms_sGasIp;
        }

        public string GetGasPort()
        {
            return ExtInfo.ms_sGasPort;
        }
    }
}
