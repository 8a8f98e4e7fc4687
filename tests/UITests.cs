/*
 * Drives UI components from Lua and checks their layout, timing and fades frame by frame:
 * EasyCircularList, DelayVisible, CDMask, BloodBottom, FightUIData, FloatUIDestroy,
 * FixedRotationObject, FadeControl and FadeControllor. Helpers boot an empty scene, publish
 * components as Lua globals, and read Lua numbers back as double. Timing expectations come from
 * steps of Boot.Frames with a fixed delta, so each expected value follows from the summed frame
 * time.
 */
using LANRARIA;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UITests
{
    static GameMgr Start()
    {
        GameMgr gm = Boot.Scene("");
        Boot.Frames(1, 0.1f);
        return gm;
    }

    static void Set(string name, object o)
    {
        GameMgr.ms_luaMgr[name] = o;
    }

    static double Num(string chunk)
    {
        return (double)Boot.Lua(chunk)[0];
    }

    static void Near(Vector3 expected, Vector3 actual)
    {
        // The 1e-3 tolerance absorbs floating error from rotations and projection. The message
        // shows both vectors when the check fails.
        Assert.True((expected - actual).magnitude < 1e-3f, expected + " != " + actual);
    }

    /// <summary>A 7-cell list as the scene has it, its ScrollRect wired to it, enabled.</summary>
    static EasyCircularListCell[] List(out EasyCircularListScroll scroll)
    {
        GameObject root = new GameObject("list", typeof(RectTransform));
        // The root stays inactive while its components and cells are added. This way the list
        // first lays out, in OnEnable, only after its content, ScrollRect and listener are all
        // wired.
        root.SetActive(false);
        scroll = root.AddComponent<EasyCircularListScroll>();
        EasyCircularList list = root.AddComponent<EasyCircularList>();
        scroll.content = (RectTransform)new GameObject("content", typeof(RectTransform)).transform;
        scroll.content.SetParent(root.transform, false);
        // This listener is what carries scroll movement from the ScrollRect to the list, so the
        // list can re-place and re-index its cells.
        scroll.onValueChanged.AddListener(list.OnScrollRectValueChanged);
        list.m_sr = scroll;
        EasyCircularListCell[] cells = new EasyCircularListCell[7];
        for (int i = 0; i < cells.Length; i++)
        {
            GameObject cell = new GameObject("cell" + i, typeof(RectTransform), typeof(CanvasGroup), typeof(EasyCircularListCell));
            cell.transform.SetParent(scroll.content, false);
            cells[i] = cell.GetComponent<EasyCircularListCell>();
        }
        Set("list", list);
        root.SetActive(true);
        return cells;
    }

    static void Drag(EasyCircularListScroll scroll, float dy)
    {
        // Only the vertical delta is set. The tests depend on the content moving by exactly that
        // amount.
        scroll.OnDrag(new PointerEventData { delta = new Vector2(0, dy) });
    }

    static int[] Indices(EasyCircularListCell[] cells)
    {
        return System.Array.ConvertAll(cells, c => c.GetIndex());
    }

    static float Alpha(EasyCircularListCell cell)
    {
        return cell.GetComponent<CanvasGroup>().alpha;
    }

    [Fact]
    public void CircularListLaysOutHighlightsStepsAndSnaps()
    {
        Start();
        EasyCircularListScroll scroll;
        EasyCircularListCell[] cells = List(out scroll);
        // Cell 3 sitting at -300 shows a default cell side of 100, with cell index i placed at y =
        // -100·i.
        Assert.Equal(-300, ((RectTransform)cells[3].transform).anchoredPosition.y);
        Assert.Equal(2.0, Num("return list:GetMidIndex()"));
        // Alpha falls off by 0.1 per cell on each side of the middle cell at index 2, and the
        // neighbour's scale of 0.9 follows the same step.
        Assert.Equal(new[] { 0.8f, 0.9f, 1f, 0.9f, 0.8f }, System.Array.ConvertAll(cells, Alpha)[..5]);
        Assert.Equal(0.9f, cells[3].transform.localScale.x);

        Assert.Equal(100.0, Num("list:AddMid(1) return list:GetCellSide()"));
        Assert.Equal(3.0, Num("return list:GetMidIndex()"));
        Assert.Equal(1f, Alpha(cells[3]));

        // The drag moves cells[0] off the top, and it is recycled to the far end as index 7.
        Drag(scroll, 157);
        Assert.Equal(7, cells[0].GetIndex());
        scroll.OnEndDrag(new PointerEventData());
        // After the drag ends, content snaps to 300, which is three cell sides, with a mid index
        // of 5.
        Assert.Equal(300, scroll.content.anchoredPosition.y);
        Assert.Equal(5.0, Num("return list:GetMidIndex()"));
        // A drag a few pixels short of a cell snaps back to it.
        Drag(scroll, -3);
        scroll.OnEndDrag(new PointerEventData());
        Assert.Equal(300, scroll.content.anchoredPosition.y);

        // The fields are changed and the object is toggled off and on, so the list lays itself out
        // again. Cell 3 then sits at 3 × 50 = 150, and the horizontal mode is expected as a 90°
        // turn of the root.
        Boot.Lua("list.m_cellSide = 50 list.m_Mid = 2 list.m_vertical = false");
        scroll.gameObject.SetActive(false);
        scroll.gameObject.SetActive(true);
        Assert.Equal(-150, ((RectTransform)cells[3].transform).anchoredPosition.y);
        Assert.Equal(1.0, Num("return list:GetMidIndex()"));
        Assert.Equal(90, scroll.transform.eulerAngles.z, 3);
    }

    [Fact]
    public void CircularListRecyclesBothWaysAndOnALargeJump()
    {
        Start();
        EasyCircularListScroll scroll;
        EasyCircularListCell[] cells = List(out scroll);
        Drag(scroll, -150);
        // Moving content down 150 recycles the last two cells to indices -2 and -1. Cell 6 at
        // index -1 is placed at y = 100.
        Assert.Equal(new[] { 0, 1, 2, 3, 4, -2, -1 }, Indices(cells));
        Assert.Equal(100, ((RectTransform)cells[6].transform).anchoredPosition.y);

        // The net move is now +1000, which is ten cells, all covered in one drag. Every cell must
        // be re-indexed even though more than a whole ring of seven passed at once.
        Drag(scroll, 1150);
        Assert.Equal(new[] { 14, 15, 9, 10, 11, 12, 13 }, Indices(cells));
        Assert.Equal(5.0, Num("return list:GetMidIndex()"));

        // Returning to a net offset of zero restores indices 0 to 6 and a mid index of 2.
        Drag(scroll, -1000);
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6 }, Indices(cells));
        Assert.Equal(2.0, Num("return list:GetMidIndex()"));
    }

    [Fact]
    public void DelayVisibleShowsRenderersAfterTheDelayAndHidesOnDisable()
    {
        Start();
        GameObject go = new GameObject("effect");
        go.SetActive(false);
        DelayVisible delay = go.AddComponent<DelayVisible>();
        MeshRenderer r = new GameObject("mesh", typeof(MeshRenderer)).GetComponent<MeshRenderer>();
        r.transform.SetParent(go.transform);
        Set("delay", delay);
        // The delay is set while the object is inactive, so enabling it starts the countdown with
        // a value of 0.25.
        Boot.Lua("delay.m_Delay = 0.25");
        go.SetActive(true);
        Assert.False(r.enabled);
        // After 0.2 s the renderer is still hidden, and at 0.3 s it has passed the 0.25 s delay
        // and shows.
        Boot.Frames(2, 0.1f);
        Assert.False(r.enabled);
        Boot.Frames(1, 0.1f);
        Assert.True(r.enabled);
        go.SetActive(false);
        Assert.False(r.enabled);

        go.SetActive(true);
        Boot.Frames(1, 0.1f);
        delay.enabled = false;
        // Disabling the component partway through the delay keeps the renderers hidden for good,
        // even after 0.5 s more.
        Boot.Frames(5, 0.1f);
        Assert.False(r.enabled);
    }

    static Image CDMask()
    {
        GameObject go = new GameObject("skill", typeof(Image), typeof(CDMask));
        Set("cd", go.GetComponent<CDMask>());
        return go.GetComponent<Image>();
    }

    [Fact]
    public void CDMaskRunsDownOnGameTime()
    {
        GameMgr gm = Start();
        Image mask = CDMask();
        // The mask is expected to take GameMgr's shared cooldown material on creation.
        Assert.Same(gm.m_UICDMaskMaterial, mask.material);
        Boot.Lua("cd:SetCDTime(2)");
        Boot.Frames(5, 0.1f);
        Assert.Equal(0.5, Num("return cd.m_EspTime"), 4);
        // Five 0.1 s frames give 0.5 s elapsed out of 2 s, so the fill is 1 - 0.5/2 = 0.75.
        Assert.Equal(0.75f, mask.fillAmount, 4);
        Boot.Frames(16, 0.1f);
        // Sixteen more frames take the elapsed time to 2.1 s, which passes the cooldown and leaves
        // the fill at 0.
        Assert.Equal(0f, mask.fillAmount);
    }

    [Fact]
    public void CDMaskHoldsWhilePausedAndEndsWhenCleared()
    {
        Start();
        Image mask = CDMask();
        Boot.Lua("cd:SetCDTime(2) cd:SetPause(true)");
        Boot.Frames(5, 0.1f);
        // While paused, no time is counted, so the fill stays full at 1.
        Assert.Equal(1f, mask.fillAmount);
        Boot.Lua("cd:SetPause(false)");
        Boot.Frames(5, 0.1f);
        Assert.Equal(0.75f, mask.fillAmount, 4);
        Boot.Lua("cd:ClearCD()");
        Boot.Frames(1, 0.1f);
        Assert.Equal(0f, mask.fillAmount);
        // ClearCD ends the cooldown by setting the elapsed time to the full 2 s, which empties the
        // fill.
        Assert.Equal(2.0, Num("return cd.m_EspTime"));
    }

    [Fact]
    public void BloodBottomFillsTheBarAndPutsFireAtItsEnd()
    {
        Start();
        GameObject bar = new GameObject("blood", typeof(RectTransform), typeof(Image), typeof(BloodBottom));
        ((RectTransform)bar.transform).sizeDelta = new Vector2(200, 20);
        Transform fire = new GameObject("fire").transform;
        fire.SetParent(bar.transform, false);
        fire.localPosition = new Vector3(0, 5, 0);
        Set("blood", bar.GetComponent<BloodBottom>());
        Set("fire", fire);
        Boot.Lua("blood.Fire = fire blood:setBloadValue(0.25)");
        Assert.Equal(0.25f, bar.GetComponent<Image>().fillAmount);
        // The bar is 200 wide and centred, so a fill of 0.25 puts the fire at x = -100 + 0.25·200
        // = -50, while its y of 5 is kept.
        Near(new Vector3(-50, 5, 0), fire.localPosition);
        // Values above 1 clamp to a full bar, putting the fire at x = 100. The property path is
        // checked after a frame has run.
        Boot.Lua("blood.BloadValue = 1.5");
        Boot.Frames(1, 0.1f);
        Assert.Equal(1f, bar.GetComponent<Image>().fillAmount);
        Near(new Vector3(100, 5, 0), fire.localPosition);
    }

    [Fact]
    public void FightUIDataMovesBarsToRatesAndHeadUIOverItsCharacter()
    {
        Start();
        GameObject.Find("UICamera").transform.position = new Vector3(100, 0, 0);
        GameObject character = new GameObject("hero", typeof(GraphicChar));
        character.transform.position = new Vector3(3, 0, 10);
        GameObject head = new GameObject("head");
        head.transform.position = new Vector3(100, 0, 5);
        Image[] bars = new Image[3];
        for (int i = 0; i < 3; i++)
        {
            bars[i] = new GameObject("bar" + i, typeof(Image)).GetComponent<Image>();
            bars[i].transform.SetParent(head.transform);
        }
        bars[1].fillAmount = 0;
        Set("hero", character.GetComponent<GraphicChar>());
        Set("head", head);
        Set("blood", bars[0].gameObject);
        Set("protect", bars[1].gameObject);
        Set("warn", bars[2].gameObject);
        Boot.Lua("d = LANRARIA.FightUIData.New() d:SetGraphicChar(hero) d:InitHeadUIObj(head, blood, protect, warn)\n" +
            "d.m_nBlExUpTi = 0.4 d:SyncBloodRate(0.2) d:SyncHpProtect(0.5) d:UpdateUIPos()");
        // The head is placed relative to the character as seen from the UI camera moved to x =
        // 100. It keeps its own z of 5.
        Near(new Vector3(101.5f, 1, 5), head.transform.position);
        Boot.Frames(2, 0.1f);
        Boot.Lua("d:UpdateUIVal()");
        // Bars move to their new rates over m_nBlExUpTi = 0.4 s. After 0.2 s, blood is halfway
        // from 1 to 0.2, giving 0.6, and protect is halfway from 0 to 0.5, giving 0.25.
        Assert.Equal(0.6f, bars[0].fillAmount, 3);
        Assert.Equal(0.25f, bars[1].fillAmount, 3);
        Boot.Frames(3, 0.1f);
        Boot.Lua("d:UpdateUIVal()");
        // By 0.5 s the 0.4 s transition is over, and both bars sit exactly at their rates.
        Assert.Equal(0.2f, bars[0].fillAmount, 5);
        Assert.Equal(0.5f, bars[1].fillAmount, 5);

        Boot.Lua("d:SetBloodShow(false)");
        Assert.False(bars[0].gameObject.activeSelf || bars[1].gameObject.activeSelf || bars[2].gameObject.activeSelf);
        Boot.Lua("d:SetVisible(false)");
        Assert.False(head.activeSelf);
        Boot.Lua("d:SetVisible(true) d:OnDestroy()");
        // The head is still active straight after OnDestroy and is only gone after the next frame,
        // so the destruction is deferred to the end of the frame.
        Assert.True(head.activeSelf);
        Boot.Frames(1, 0.1f);
        Assert.True(head == null);
    }

    [Fact]
    public void FloatUIRisesThenIsDestroyedAndGoesAtOnceFromTheCache()
    {
        Start();
        GameObject root = new GameObject("Hit(Clone)");
        GameObject other = new GameObject("Heal(Clone)");
        Set("f", root.AddComponent<FloatUIDestroy>());
        Set("g", other.AddComponent<FloatUIDestroy>());
        Set("root", root);
        Set("other", other);
        // SetPrefabName strips "(Clone)" from the object's name. With the arguments 0.5 and 1, the
        // object rises 0.25 in its first 0.5 s.
        Boot.Lua("f.m_DestroyObj = root f:SetPrefabName('Hit') f:SetFloatPosition({x = 1, y = 2, z = 3}, 0.5, 1)");
        Assert.Equal("Hit", root.name);
        Near(new Vector3(1, 2, 3), root.transform.position);
        Boot.Frames(2, 0.25f);
        Near(new Vector3(1, 2.25f, 3), root.transform.position);
        Boot.Frames(1, 0.25f);
        // The object still exists at 0.75 s and is gone after 1 s.
        Assert.True(root != null);
        Boot.Frames(1, 0.25f);
        Assert.True(root == null);

        // The cache path destroys the object within one frame, without waiting out any float time.
        Boot.Lua("g.m_DestroyObj = other g:OnDestroyCache()");
        Boot.Frames(1, 0.25f);
        Assert.True(other == null);
    }

    [Fact]
    public void FixedRotationObjectKeepsItsRotationAndHeightWhateverItsParentDoes()
    {
        Start();
        Transform parent = new GameObject("parent").transform;
        Transform child = new GameObject("child", typeof(FixedRotationObject)).transform;
        child.SetParent(parent);
        child.position = new Vector3(0, 1, 0);
        Set("fixed", child.GetComponent<FixedRotationObject>());
        Boot.Frames(1, 0.1f);
        parent.rotation = Quaternion.Euler(0, 0, 90);
        Boot.Frames(1, 0.1f);
        Near(Vector3.up, child.up);
        // Turning the parent 90° about z carries the child's position to (-1, 0, 0), but its up
        // direction stays world up.
        Near(new Vector3(-1, 0, 0), child.position);

        Boot.Lua("fixed.FixedYCoodinate = true");
        Boot.Frames(1, 0.1f);
        // With FixedYCoodinate on, the child's world y is held at 1, its height when first
        // recorded.
        Near(new Vector3(-1, 1, 0), child.position);

        child.rotation = Quaternion.Euler(0, 45, 0);
        child.position = new Vector3(0, 3, 0);
        // ResetTransformState records the current 45° yaw and height of 3 as the new state. The
        // later parent tilt must not change either.
        Boot.Lua("fixed:ResetTransformState()");
        parent.rotation = Quaternion.Euler(30, 0, 0);
        Boot.Frames(1, 0.1f);
        Near(Quaternion.Euler(0, 45, 0) * Vector3.forward, child.forward);
        Assert.Equal(3, child.position.y, 4);
    }

    static FadeControl Fade(string name, params System.Type[] more)
    {
        // The name is used both for the object and for the Lua global that holds its FadeControl.
        GameObject go = new GameObject(name, more);
        FadeControl fade = go.AddComponent<FadeControl>();
        Set(name, fade);
        return fade;
    }

    [Fact]
    public void FadeControlFadesCanvasGroupOrMaterialsOverItsDurations()
    {
        Start();
        CanvasGroup group = Fade("panel", typeof(CanvasGroup)).GetComponent<CanvasGroup>();
        // BeginFadeIn starts from alpha 0 and rises at 1/0.5 per second: 0.5 after 0.25 s, and 1
        // after 0.5 s, at which point OnFade clears.
        Assert.Equal(true, Boot.Lua("panel.FadeInDuration = 0.5 panel:BeginFadeIn() return panel.OnFade")[0]);
        Assert.Equal(0f, group.alpha);
        Boot.Frames(1, 0.25f);
        Assert.Equal(0.5f, group.alpha);
        Boot.Frames(1, 0.25f);
        Assert.Equal(1f, group.alpha);
        Assert.Equal(false, Boot.Lua("return panel.OnFade")[0]);
        Boot.Lua("panel.FadeOutDuration = 2 panel:BeginFadeOut()");
        Boot.Frames(2, 0.25f);
        // A 2 s fade-out takes 0.5 s off a full alpha of 1, leaving 0.75.
        Assert.Equal(0.75f, group.alpha);

        FadeControl mesh = Fade("mesh");
        mesh.gameObject.SetActive(false);
        MeshRenderer r = new GameObject("body", typeof(MeshRenderer)).GetComponent<MeshRenderer>();
        Material shared = new Material(Shader.Find("Body"));
        r.sharedMaterial = shared;
        r.transform.SetParent(mesh.transform);
        // The fade is armed through FadeTriger and FadeType while the object is inactive, so it
        // starts when the object is enabled.
        Assert.Equal(1.0, Num("mesh.FadeTriger = true mesh.FadeType = 1 return mesh.FadeType"));
        mesh.gameObject.SetActive(true);
        Assert.Equal(0f, r.material.color.a);
        Boot.Frames(1, 0.25f);
        // The default duration of 1 s gives alpha 0.25 after 0.25 s. The fade works on the
        // renderer's own material instance, so the shared material keeps alpha 1.
        Assert.Equal(0.25f, r.material.color.a);
        Assert.Equal(1f, shared.color.a);
    }

    [Fact]
    public void FadeBegunDuringAnotherGoesOnFromWhereThatOneGot()
    {
        Start();
        CanvasGroup group = Fade("panel", typeof(CanvasGroup)).GetComponent<CanvasGroup>();
        Boot.Lua("panel:BeginFadeIn()");
        Boot.Frames(2, 0.25f);
        Boot.Lua("panel.FadeOutDuration = 0.5 panel:BeginFadeOut()");
        // The fade-in at the default 1 s reached 0.5. The fade-out starts from there rather than
        // jumping to 1.
        Assert.Equal(0.5f, group.alpha);
        Boot.Frames(1, 0.125f);
        // From 0.5, at 1/0.5 per second, 0.125 s lowers the alpha to 0.25.
        Assert.Equal(0.25f, group.alpha);
    }

    [Fact]
    public void FadeControllorFadesTheControlAtAnIndexAndFailsOutsideItsList()
    {
        Start();
        FadeControllor controllor = new GameObject("fades", typeof(FadeControllor)).GetComponent<FadeControllor>();
        FadeControl a = Fade("a", typeof(CanvasGroup));
        FadeControl b = Fade("b", typeof(CanvasGroup));
        controllor.FadeControlList.AddRange(new[] { a, b });
        Set("fades", controllor);
        Boot.Lua("fades:FadeOutControl(1)");
        Boot.Frames(1, 0.25f);
        // Only the control at index 1 fades: 0.25 s at the default 1 s gives 0.75, while control 0
        // is untouched.
        Assert.Equal(0.75f, b.GetComponent<CanvasGroup>().alpha);
        Assert.False(a.OnFade);
        Boot.Lua("fades:FadeInControl(0)");
        Assert.Equal(0f, a.GetComponent<CanvasGroup>().alpha);
        // Index 2 lies past the two-item list. The ArgumentOutOfRangeException raised for it
        // reaches the caller wrapped in a LuaException.
        Assert.Contains("ArgumentOutOfRangeException", Assert.Throws<LuaException>(() => Boot.Lua("fades:FadeInControl(2)")).Message);
    }
}
