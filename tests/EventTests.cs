/*
 * Checks the Lua-facing event components: AnimationOnEvent and BehaviourMsg, which run Lua
 * functions registered under message numbers, and CameraRayMgr's screen, UI and floor ray casts.
 * Each test's entry script refers to globals that the test sets afterwards through Global. This
 * works because the script only runs on the first Boot.Frames call. Box builds collider targets at
 * chosen positions, scales and layers. Expected hit points assume the camera the asserts imply: a
 * 16:9 view with a 60-degree vertical field, centred on (640, 360) and looking down +z.
 */
using System;
using LANRARIA;
using LuaInterface;
using UnityEngine;
using Xunit;

public class EventTests
{
    static void Global(string name, object value)
    {
        GameMgr.ms_luaMgr[name] = value;
    }

    /// <summary>
    /// With scale 1 a box's near face lies 0.5 in front of its centre, which is why hits below read
    /// 9.5, 19.5 and 29.5.
    /// </summary>
    static GameObject Box(string name, Vector3 position, Vector3 scale, int layer)
    {
        GameObject go = new GameObject(name, typeof(BoxCollider));
        go.transform.position = position;
        go.transform.localScale = scale;
        go.layer = layer;
        return go;
    }

    [Fact]
    public void AnimationEventRunsItsLuaFunctionAndShowsHidesAndPlays()
    {
        Boot.Scene("ev:RegMsgFun(7, function() fired = (fired or 0) + 1 end)\n" +
            "ev.goShow = one ev.m_goShowMulti = { a, b } ev.goHide = hero ev.m_Clips = { c0, c1 }");
        GameObject hero = new GameObject("hero", typeof(AudioSource));
        AnimationOnEvent ev = hero.AddComponent<AnimationOnEvent>();
        GameObject one = new GameObject("one"), a = new GameObject("a"), b = new GameObject("b");
        one.SetActive(false);
        a.SetActive(false);
        b.SetActive(false);
        AudioClip c0 = new AudioClip(), c1 = new AudioClip();
        AudioSource source = hero.GetComponent<AudioSource>();
        source.clip = c0;
        Global("ev", ev);
        Global("one", one);
        Global("a", a);
        Global("b", b);
        Global("hero", hero);
        Global("c0", c0);
        Global("c1", c1);
        Boot.Frames(1, 0.1f);
        // The clip's animation event, as the engine sends it.
        ev.SendMessage("OnAnimationEvent", 7);
        Assert.Equal(1.0, GameMgr.ms_luaMgr["fired"]);
        Boot.Lua("ev:PlayAudio()");
        Assert.True(source.isPlaying && source.lastPlayed == c0);
        // The Lua table assigned to m_goShowMulti reads back with two entries. PlayAudioClips(1)
        // is expected to play c1, the second clip, so its index counts from zero.
        object[] r = Boot.Lua("ev:ShowObject() ev:PlayAudioClips(1) local n = #ev.m_goShowMulti ev:HideObject() return n");
        Assert.Equal(2.0, r[0]);
        Assert.True(one.activeSelf && a.activeSelf && b.activeSelf);
        Assert.False(hero.activeSelf);
        Assert.Same(c1, source.lastPlayed);
    }

    [Fact]
    public void AnimationEventBranches()
    {
        Boot.Scene("ev:RegMsgFun(1, function() fired = (fired or 0) + 1 end) ev.m_goHideMulti = { a }");
        GameObject hero = new GameObject("hero", typeof(AudioSource));
        AnimationOnEvent ev = hero.AddComponent<AnimationOnEvent>();
        GameObject a = new GameObject("a");
        Global("ev", ev);
        Global("a", a);
        Boot.Frames(1, 0.1f);
        // Event 2 has no function and does nothing. Event 1 fires once and, after UnRegMsgFun(1),
        // no more, so the count is 1. HideObject deactivates each object in m_goHideMulti.
        Boot.Lua("ev:OnAnimationEvent(2) ev:OnAnimationEvent(1) ev:UnRegMsgFun(1) ev:OnAnimationEvent(1) ev:HideObject()");
        Assert.Equal(1.0, GameMgr.ms_luaMgr["fired"]);
        Assert.False(a.activeSelf);
        ev.m_Clips = new AudioClip[] { new AudioClip() };
        // With a single clip, index 1 is out of range. The error surfaces as a LuaException and
        // nothing is played.
        Assert.Contains("IndexOutOfRange", Assert.Throws<LuaException>(() => Boot.Lua("ev:PlayAudioClips(1)")).Message);
        Assert.Null(hero.GetComponent<AudioSource>().lastPlayed);
    }

    [Fact]
    public void BehaviourMessagesRunTheirLuaFunctionsAndEnablePlaysTheClip()
    {
        // The logged names show the message numbers: 0 start, 1 update, 3 enable, 4 disable, 5
        // destroy.
        Boot.Scene("log = {} updates = 0 bm.m_enabledClip = clip\n" +
            "local function logged(name) return function() log[#log + 1] = name end end\n" +
            "bm:RegMsgFun(0, logged('start')) bm:RegMsgFun(1, function() updates = updates + 1 end)\n" +
            "bm:RegMsgFun(3, logged('enable')) bm:RegMsgFun(4, logged('disable')) bm:RegMsgFun(5, logged('destroy'))");
        GameObject door = new GameObject("door", typeof(AudioSource));
        BehaviourMsg bm = door.AddComponent<BehaviourMsg>();
        AudioClip clip = new AudioClip();
        Global("bm", bm);
        Global("clip", clip);
        // Three frames give three updates. The first enable happened when the component was added,
        // before the script registered anything, so neither "enable" is logged nor the clip
        // played.
        Boot.Frames(3, 0.1f);
        Assert.Equal(3.0, GameMgr.ms_luaMgr["updates"]);
        Assert.Null(door.GetComponent<AudioSource>().lastPlayed);
        bm.enabled = false;
        bm.enabled = true;
        Assert.Same(clip, door.GetComponent<AudioSource>().lastPlayed);
        // Destroying the object runs the disable function and then the destroy function, which
        // ends the log.
        UnityEngine.Object.DestroyImmediate(door);
        Assert.Equal("start disable enable disable destroy", Boot.Lua("return table.concat(log, ' ')")[0]);
    }

    [Fact]
    public void BehaviourMessageBranches()
    {
        Boot.Scene("bm:RegMsgFun(1, function() updates = (updates or 0) + 1 end)");
        // No clip and no AudioSource: enabling only runs the Lua functions.
        BehaviourMsg bm = new GameObject("plain").AddComponent<BehaviourMsg>();
        Global("bm", bm);
        // Two frames give two updates. Once the update function is unregistered, the next two
        // frames add none, so the count stays 2.
        Boot.Frames(2, 0.1f);
        Boot.Lua("bm:UnRegMsgFun(1) bm:RegMsgFun(3, function() enabled = true end)");
        Boot.Frames(2, 0.1f);
        // Deactivating and reactivating the object re-enables the behaviour, which runs the newly
        // registered enable function.
        bm.gameObject.SetActive(false);
        bm.gameObject.SetActive(true);
        Assert.Equal(2.0, GameMgr.ms_luaMgr["updates"]);
        Assert.Equal(true, GameMgr.ms_luaMgr["enabled"]);
    }

    [Fact]
    public void ScreenPointToRayPicksThroughTheMainCamera()
    {
        Boot.Scene("LANRARIA.CameraRayMgr.Instance:ScreenPointToRay(near, { x = 960, y = 540, z = 0 }, function(go, p) hit, at = go, p end)");
        Box("centre", new Vector3(0, 0, 10), Vector3.one, 0);
        GameObject near = Box("near", new Vector3(5, 3, 10), Vector3.one, 0);
        Global("near", near);
        Boot.Frames(1, 0.1f);
        // The ray through (960, 540) passes the centre box and strikes near's front face.
        Assert.Same(near, GameMgr.ms_luaMgr["hit"]);
        object[] at = Boot.Lua("return at.x, at.y, at.z");
        // (960, 540) is halfway to the top right corner: at depth 9.5 that is
        // 9.5 * tan(30) / 2 up and 16 / 9 as far right.
        double up = 9.5 * Math.Tan(Math.PI / 6) / 2;
        Assert.Equal(up * 16 / 9, (double)at[0], 3);
        Assert.Equal(up, (double)at[1], 3);
        Assert.Equal(9.5, (double)at[2], 3);
    }

    [Fact]
    public void ScreenPointToRayBranches()
    {
        Boot.Scene("");
        Box("other layer", new Vector3(0, 0, 5), Vector3.one, 8);
        GameObject far = Box("far", new Vector3(0, 0, 20), Vector3.one, 0);
        Box("back", new Vector3(0, 0, 30), Vector3.one, 0);
        Global("far", far);
        Boot.Frames(1, 0.1f);
        // At (0, 0) nothing is hit, and the callback is expected to run with no arguments, so n is
        // 0 and missed is nil. At the centre, the layer-8 box at z 5 is not reported and far is.
        // The Ex form calls back for each hit in order of depth, 19.5 and then 29.5, and calls
        // nothing on a miss.
        object[] r = Boot.Lua("local cr, n, names = LANRARIA.CameraRayMgr.Instance, 0, {}\n" +
            "cr:ScreenPointToRay(far, { x = 0, y = 0, z = 0 }, function(...) n = select('#', ...) missed = ... end)\n" +
            "cr:ScreenPointToRay(far, { x = 640, y = 360, z = 0 }, function(go) nearest = go end)\n" +
            "cr:ScreenPointToRayEx(far, { x = 640, y = 360, z = 0 }, function(go, p) names[#names + 1] = p.z end)\n" +
            "cr:ScreenPointToRayEx(far, { x = 0, y = 0, z = 0 }, function() names[#names + 1] = 'miss' end)\n" +
            "return n, missed, nearest, table.concat(names, ' ')");
        Assert.Equal(0.0, r[0]);
        Assert.Null(r[1]);
        Assert.Same(far, r[2]);
        Assert.Equal("19.5 29.5", r[3]);
    }

    [Fact]
    public void CharactersArePlacedOnTheFloorBelow()
    {
        // The floor's top is at -10.5 + 0.5 = -10, so the hero lands at (3, -10, 4). The guard is
        // set directly. The point at x and z 500 lies outside the floor's span of -50 to 50 and
        // comes back unchanged.
        Boot.Scene("local cr = LANRARIA.CameraRayMgr.Instance\n" +
            "cr:SetCharetorYPos(hero, 3, 7, 4) cr:SetCharcterPos(guard, 1, 2, 3)\n" +
            "local p = cr:PointRayToFloor(500, 7, 500) off = { p.x, p.y, p.z }\n" +
            "LANRARIA.CameraRayMgr.m_fRayHeight = -20 p = cr:PointRayToFloor(3, 7, 4) under = p.y");
        Box("floor", new Vector3(0, -10.5f, 0), new Vector3(100, 1, 100), 8);
        GameObject hero = new GameObject("hero"), guard = new GameObject("guard");
        Global("hero", hero);
        Global("guard", guard);
        Boot.Frames(1, 0.1f);
        Assert.Equal(new Vector3(3, -10, 4), hero.transform.position);
        Assert.Equal(new Vector3(1, 2, 3), guard.transform.position);
        Assert.Equal(new object[] { 500.0, 7.0, 500.0 }, Boot.Lua("return off[1], off[2], off[3]"));
        // Cast from below the floor: nothing lies under it, so y stays.
        Assert.Equal(7.0, GameMgr.ms_luaMgr["under"]);
        Assert.Equal(2.5, Boot.Lua("LANRARIA.CameraRayMgr.m_fRayHeight = 2.5 return LANRARIA.CameraRayMgr.m_fRayHeight")[0]);
        // m_fRayHeight is static and not reset by Boot.Scene, so the test puts it back to 100
        // before ending.
        CameraRayMgr.m_fRayHeight = 100;
    }

    [Fact]
    public void ScreenPointToUiGivesTheLocalPointInTheUiObject()
    {
        // The panel sits on the UI layer at (10, 0, 100) with scale 2. At depth 100 the ray is at
        // (up * 16 / 9, up), and taking off the position and dividing by the scale gives the local
        // point. The table has no z.
        Boot.Scene("LANRARIA.CameraRayMgr.Instance:ScreenPointToUi(panel, { x = 960, y = 540, z = 0 }, function(p) at = p end)");
        GameObject panel = new GameObject("panel", typeof(RectTransform));
        panel.layer = UIMgr.UILayer;
        panel.transform.position = new Vector3(10, 0, 100);
        panel.transform.localScale = new Vector3(2, 2, 2);
        Global("panel", panel);
        Boot.Frames(1, 0.1f);
        object[] at = Boot.Lua("return at.x, at.y, at.z");
        double up = 100 * Math.Tan(Math.PI / 6) / 2;
        Assert.Equal((up * 16 / 9 - 10) / 2, (double)at[0], 3);
        Assert.Equal(up / 2, (double)at[1], 3);
        Assert.Null(at[2]);
    }
}
