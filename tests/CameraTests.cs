/*
 * Checks the camera effects (plain and directional blur, closeup and flash, camera copy, colour
 * cross-fade) and GameMgr's camera settings, each driven from Lua. Every test boots a fresh scene
 * with Boot.Scene, hands objects to Lua as globals on GameMgr.ms_luaMgr and steps fixed-length
 * frames with Boot.Frames, so expected values are elapsed time over the configured durations.
 * Several checks read the material an effect draws with through its non-public material property,
 * by way of Mat. The closeup tests share BootCloseup, which gives both closeup clips linear
 * curves, fixes the main camera's start and supplies the interface and a hero.
 */
using System.Reflection;
using LANRARIA;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// An empty component under this name, which the settings test adds to the camera so that
/// SetSceneFastBloom has something to switch on and off.
/// </summary>
public class FastBloom : MonoBehaviour
{
}

public class CameraTests
{
    /// <summary>The material an image effect draws with, as it has set it.</summary>
    static Material Mat(MonoBehaviour effect)
    {
        // If the effect has no such property, GetProperty gives null and the call throws, so the
        // test fails there rather than on an assert.
        return (Material)effect.GetType().GetProperty("material", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(effect);
    }

    /// <summary>Boots with the curves art gives the closeup clips, and hands Lua the interface and a hero.</summary>
    static GameObject BootCloseup(Vector3 heroPosition)
    {
        GameMgr gm = Boot.Scene("");
        // With these curves MoveProgress goes from 0 to 1 over one second on the way in and from 1
        // to 0 on the way back, so a 0.25 s frame moves it a quarter of the way.
        gm.m_AnmCloseup.SetCurve("", typeof(CameraCloseupEffect), "MoveProgress", AnimationCurve.Linear(0, 0, 1, 1));
        gm.m_AnmEndCloseup.SetCurve("", typeof(CameraCloseupEffect), "MoveProgress", AnimationCurve.Linear(0, 1, 1, 0));
        // This is the origin that later asserts expect the camera to leave from and return to.
        Camera.main.transform.position = new Vector3(0, 20, -10);
        GameObject hero = new GameObject("hero");
        hero.transform.position = heroPosition;
        GameMgr.ms_luaMgr["cei"] = Camera.main.GetComponent<CameraEffectInterface>();
        GameMgr.ms_luaMgr["hero"] = hero;
        return hero;
    }

    [Fact]
    public void CameraBlurRisesToHalfItsRadiusAtMidDurationAndEnds()
    {
        Boot.Scene("");
        CameraBlur blur = Camera.main.gameObject.AddComponent<CameraBlur>();
        GameMgr.ms_luaMgr["blur"] = blur;
        // The values are read after each 0.25 s frame: 0.1 at 0.25 s, 0.2 (half of 0.4) at 0.5 s,
        // 0.1 at 0.75 s, then 0 at 1 s and at 1.25 s. PlayingBlur only reads false after the sixth
        // frame.
        Boot.Lua("blur.BlurDuration = 1 blur.BlurRadius = 0.4 blur.PlayingBlur = true");
        float[] radius = { 0.1f, 0.2f, 0.1f, 0, 0 };
        foreach (float r in radius)
        {
            Boot.Frames(1, 0.25f);
            Assert.Equal(r, Mat(blur).GetFloat("_BlurRadius"), 5);
        }
        Assert.Same(GameMgr.Instance.m_BlurShader, Mat(blur).shader);
        Assert.Equal(true, Boot.Lua("return blur.PlayingBlur")[0]);
        Boot.Frames(1, 0.25f);
        Assert.Equal(false, Boot.Lua("return blur.PlayingBlur")[0]);
    }

    [Fact]
    public void DirectionalBlurWaitsItsDelayRampsRevertsAndDestroysItself()
    {
        Boot.Scene("");
        Boot.Frames(1, 0.25f);
        CameraDirectionalBlur blur = Camera.main.gameObject.AddComponent<CameraDirectionalBlur>();
        blur.shader = Shader.Find("DirectionalBlur");
        blur.BlurDuration = 1;
        blur.BlurRadius = 0.4f;
        blur.BlurRevert = 0.5f;
        blur.AutoDestroy = true;
        // The component is expected to start disabled, with its start still pending, right after
        // being added.
        Assert.False(blur.enabled);
        Boot.Frames(6, 0.25f);
        // Enabling again while the start is pending cancels it and waits the new Delay from now.
        blur.Delay = 1;
        blur.enabled = true;
        Assert.False(blur.enabled);
        // After 0.75 s of the new one-second Delay the blur is still off. The fourth frame reaches
        // 1 s, and the blur is then on and playing.
        Boot.Frames(3, 0.25f);
        Assert.False(blur.enabled);
        Boot.Frames(1, 0.25f);
        Assert.True(blur.enabled);
        Assert.True(blur.PlayingBlur);
        // Up over BlurDuration, back down over BlurRevert.
        float[] radius = { 0, 0.1f, 0.2f, 0.3f, 0.4f, 0.2f, 0 };
        // Each value is read before its frame. It climbs 0.1 per 0.25 s to 0.4 at BlurDuration 1,
        // then falls 0.2 per frame over BlurRevert 0.5 to 0. AutoDestroy then removes the
        // component.
        for (int i = 0; i < radius.Length; i++)
        {
            Assert.Equal(radius[i], Mat(blur).GetFloat("_BlurRadius"), 5);
            Boot.Frames(1, 0.25f);
        }
        Assert.Equal(0, Mat(blur).GetFloat("_BlurRadius"), 5);
        Assert.False(blur.PlayingBlur);
        Assert.Null(Camera.main.GetComponent<CameraDirectionalBlur>());
    }

    [Fact]
    public void CloseupMovesTheCameraByTheClipAndFeedsItsMaterial()
    {
        GameObject hero = BootCloseup(new Vector3(10, 0, 5));
        Camera cam = Camera.main;
        // PostEffectLayer 9 becomes the post camera's culling mask 1 << 9, that is 512.
        Boot.Lua("cei.PostEffectLayer = 9 cei:playCameraCloseupCharacter(hero)");
        CameraCloseupEffect closeup = cam.GetComponent<CameraCloseupEffect>();
        Assert.Same(hero.transform, closeup.m_Character);
        Assert.Same(GameMgr.Instance.m_PostEffectMask, closeup.m_PostEffectMask);
        Assert.Same(hero, Boot.Lua("return cei.character")[0]);
        // The post camera is expected as the main camera's first child, a bare camera without
        // behaviours, listener or animation.
        Camera post = cam.transform.GetChild(0).GetComponent<Camera>();
        Assert.Equal(1 << 9, post.cullingMask);
        Assert.Equal(CameraClearFlags.Depth, post.clearFlags);
        Assert.Empty(post.GetComponents<MonoBehaviour>());
        Assert.Null(post.GetComponent<AudioListener>());
        Assert.Null(post.GetComponent<Animation>());

        // After 0.5 s the linear curve gives progress 0.5. The camera is expected halfway from (0,
        // 20, -10) to the hero plus the fixed offset, here (-18.68, 29.211, 24.39), and the mask's
        // _BlendFactor is expected at 0.5.
        Boot.Frames(2, 0.25f);
        Vector3 origin = new Vector3(0, 20, -10);
        Vector3 target = hero.transform.position + new Vector3(-28.68f, 29.211f, 19.39f);
        Assert.True(Vector3.Distance(Vector3.Lerp(origin, target, 0.5f), cam.transform.position) < 1e-3f);
        Assert.Equal(0.5f, closeup.m_PostEffectMask.sharedMaterial.GetFloat("_BlendFactor"), 5);
        Vector3 screen = cam.WorldToScreenPoint(hero.transform.position);
        Vector4 center = Mat(closeup).GetVector("_CenterRefPosition");
        // The hero's pixel position is mapped to -1..1, so a point at mid-width gives 0 and one at
        // the right edge gives 1.
        Assert.Equal(screen.x / cam.pixelWidth * 2 - 1, center.x, 4);
        Assert.Equal(screen.y / cam.pixelHeight * 2 - 1, center.y, 4);
        Assert.Equal(0, Mat(closeup).GetColor("_BlendColor").a);

        Boot.Frames(2, 0.25f);
        Assert.True(Vector3.Distance(target, cam.transform.position) < 1e-3f);
        Boot.Lua("cei:endCameraCloseup()");
        // The end clip runs for one second, four frames, bringing progress back to 0 and the
        // camera back to its origin.
        Boot.Frames(4, 0.25f);
        Assert.True(Vector3.Distance(origin, cam.transform.position) < 1e-3f);
        Boot.Lua("cei:OnCameraMoveEnd()");
        Assert.False(closeup.enabled);
        // Once the effect is disabled, a camera moved by hand stays where it was put after a
        // frame.
        cam.transform.position = new Vector3(1, 2, 3);
        Boot.Frames(1, 0.25f);
        Assert.Equal(new Vector3(1, 2, 3), cam.transform.position);
    }

    [Fact]
    public void LaterPlaysKeepTheFirstSetupUntilThePathIsInitialised()
    {
        GameObject hero = BootCloseup(new Vector3(10, 0, 5));
        Camera cam = Camera.main;
        MeshRenderer mask = new GameObject("mask", typeof(MeshRenderer)).GetComponent<MeshRenderer>();
        mask.sharedMaterial = new Material(Shader.Find("mask"));
        GameMgr.ms_luaMgr["mask"] = mask;
        Boot.Lua("cei.m_PostEffectMask = mask cei:playCameraCloseupCharacter(hero)");
        CameraCloseupEffect closeup = cam.GetComponent<CameraCloseupEffect>();
        Assert.Same(mask, closeup.m_PostEffectMask);
        Boot.Frames(4, 0.25f);
        cam.fieldOfView = 30;
        hero.transform.position = new Vector3(0, 0, 0);
        // A second play before InitCameraPath resets the field of view to 60 and adds no second
        // post camera. The target follows the hero's new place, (0, 0, 0) plus the offset, while
        // the original stays the first play's start and not where the camera now is.
        Boot.Lua("cei:playCameraCloseupCharacter(hero)");
        Assert.Equal(60, cam.fieldOfView);
        Assert.Equal(1, cam.transform.childCount);
        Assert.Equal(new Vector3(0, 20, -10), closeup.m_OriginalPosition);
        Assert.Equal(new Vector3(-28.68f, 29.211f, 19.39f), closeup.m_TargetPosition);
        Assert.Equal(0, mask.sharedMaterial.GetFloat("_BlendFactor"));

        cam.transform.position = new Vector3(5, 5, 5);
        // InitCameraPath takes the camera's current position as the new original.
        Boot.Lua("cei:InitCameraPath()");
        Assert.Equal(new Vector3(5, 5, 5), closeup.m_OriginalPosition);

        // The flash rises at 15 a second to full, then falls at 3 a second to nothing.
        Boot.Lua("cei:playFlash()");
        // Per 0.05 s frame this is +0.75, then 1.5 capped at 1, then -0.15 per frame down to 0.1,
        // and finally 0 held at the floor.
        float[] alpha = { 0.75f, 1, 0.85f, 0.7f, 0.55f, 0.4f, 0.25f, 0.1f, 0, 0 };
        foreach (float a in alpha)
        {
            Boot.Frames(1, 0.05f);
            Assert.Equal(a, Mat(closeup).GetColor("_BlendColor").a, 4);
        }
    }

    [Fact]
    public void CopyCameraAndColorCrossFadeFromLua()
    {
        Boot.Scene("");
        Camera cam = Camera.main;
        cam.transform.position = new Vector3(1, 2, 3);
        GameMgr.ms_luaMgr["cei"] = cam.GetComponent<CameraEffectInterface>();
        // The copy is expected to be a separate object with a camera, no behaviours and the same
        // position. The source camera keeps its interface.
        GameObject copy = (GameObject)Boot.Lua("return cei:CopyCamera()")[0];
        Assert.NotSame(cam.gameObject, copy);
        Assert.NotNull(copy.GetComponent<Camera>());
        Assert.Empty(copy.GetComponents<MonoBehaviour>());
        Assert.Equal(new Vector3(1, 2, 3), copy.transform.position);
        Assert.NotNull(cam.GetComponent<CameraEffectInterface>());

        GameObject panel = new GameObject("panel");
        MeshRenderer r = new GameObject("quad", typeof(MeshRenderer)).GetComponent<MeshRenderer>();
        r.transform.SetParent(panel.transform);
        r.sharedMaterial = new Material(Shader.Find("quad"));
        GameMgr.ms_luaMgr["panel"] = panel;
        Boot.Lua("cei:PlayColorCrossFadeIn(panel)");
        // Alpha is read before each frame and rises 0.5 per 0.25 s, so it is full after 0.5 s and
        // then holds at 1.
        float[] alpha = { 0, 0.5f, 1, 1 };
        foreach (float a in alpha)
        {
            Assert.Equal(a, r.material.color.a, 5);
            Boot.Frames(1, 0.25f);
        }
    }

    [Fact]
    public void GameMgrCameraSettingsFromLua()
    {
        // The entry script runs in the first frame, so gm only exists in Lua after the frame
        // below.
        Boot.Scene("gm = LANRARIA.GameMgr.Instance");
        Boot.Frames(1, 0.1f);
        Camera cam = Camera.main;
        CameraBlur blur = cam.gameObject.AddComponent<CameraBlur>();
        FastBloom bloom = cam.gameObject.AddComponent<FastBloom>();
        Boot.Lua("gm:SetFrameRate(30) gm:SetRenderTargetQuality(1) gm:SetSceneFastBloom(false)");
        Assert.Equal(30, Application.targetFrameRate);
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Assert.False(bloom.enabled);

        // With the main camera disabled, Camera.main is expected to give null. Switching the
        // camera off also disables the blur, and switching it on again re-enables it.
        Boot.Lua("gm:SetMainCameraOpen(false, false)");
        Assert.False(cam.enabled);
        Assert.False(blur.enabled);
        Assert.Null(Camera.main);
        Boot.Lua("gm:SetMainCameraOpen(true, true) gm:SetSceneFastBloom(true)");
        Assert.True(cam.enabled);
        Assert.True(blur.enabled);
        Assert.True(bloom.enabled);
        Boot.Lua("gm:SetOnSceneEffects(false)");
        Assert.False(blur.enabled);
        // A call missing the second argument is expected to fail with a LuaException whose message
        // mentions arguments.
        Assert.Contains("arguments", Assert.Throws<LuaException>(() => Boot.Lua("gm:SetMainCameraOpen(true)")).Message);
    }
}
