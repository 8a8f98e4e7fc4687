/*
 * Checks the material effects a character's skinned renderer goes through (highlight, fall-off
 * highlight, fade-out, stone, after-images, dissolve, outline, tint) and building transparency,
 * each driven from Lua. Hero boots a fresh scene, runs one frame, builds a Hero with a
 * skinned-mesh child wearing an original Standard material, adds the effect under test and hands
 * it to Lua as hero. Tests step 0.25 s frames and inspect sharedMaterial. While an effect plays it
 * holds a swapped-in material with a GameMgr shader. Once the effect ends or is reverted, it holds
 * the very same original object, whose shader and properties are left as they were.
 */
using LANRARIA;
using UnityEngine;
using Xunit;

public class MaterialTests
{
    /// <summary>
    /// Held once so that shader checks compare against the exact object each original material was
    /// made with.
    /// </summary>
    static Shader ms_Standard = Shader.Find("Standard");

    /// <summary>
    /// Boots the game and gives Lua a character, global "hero": the effect T on an object with a
    /// skinned mesh child, whose material is original.
    /// </summary>
    static T Hero<T>(out SkinnedMeshRenderer skin, out Material original) where T : Component
    {
        Boot.Scene("");
        Boot.Frames(1, 0.25f);
        GameObject hero = new GameObject("Hero");
        GameObject body = new GameObject("Body", typeof(SkinnedMeshRenderer));
        body.transform.SetParent(hero.transform, false);
        skin = body.GetComponent<SkinnedMeshRenderer>();
        // A one-vertex mesh, so that an after-image's copied mesh can be compared vertex for
        // vertex.
        skin.sharedMesh = new Mesh { vertices = new[] { Vector3.up } };
        original = new Material(ms_Standard);
        skin.sharedMaterial = original;
        T effect = hero.AddComponent<T>();
        GameMgr.ms_luaMgr["hero"] = effect;
        return effect;
    }

    [Fact]
    public void HighlightFlashesOverItsDurationThenRestores()
    {
        Hero<MaterialAnimationAssistant>(out SkinnedMeshRenderer skin, out Material original);
        Boot.Lua("hero.MaxHighLight = 2 hero.HighLightDuration = 1 hero.ShakeAmp = 0.5 hero.ShakeOffset = {x = 0, y = 2, z = 0} hero:playHighlight()");
        Boot.Frames(2, 0.25f);
        Material mat = skin.sharedMaterial;
        Assert.Same(GameMgr.Instance.m_HighlightShader, mat.shader);
        // At 0.5 s, half of HighLightDuration, _HighLight is expected at 1, half of MaxHighLight,
        // and Lua's HighLight reads the same.
        Assert.Equal(1f, mat.GetFloat("_HighLight"));
        Assert.Equal(new Vector4(0, 0.5f, 0, 0), mat.GetVector("_ShakeOffset"));
        Assert.Equal(1.0, Boot.Lua("return hero.HighLight")[0]);
        // The highlight works on a separate material, so the original never gains the property.
        Assert.False(original.HasProperty("_HighLight"));
        // Two more frames finish the one-second duration, and the original object is put back.
        Boot.Frames(2, 0.25f);
        Assert.Same(original, skin.sharedMaterial);
        Assert.Same(ms_Standard, original.shader);
    }

    [Fact]
    public void FallOffHighlightFlashesThenFadesOutAndStaysFaded()
    {
        Hero<MaterialAnimationAssistant>(out SkinnedMeshRenderer skin, out Material original);
        Boot.Lua("hero.FalloffHighLightDuration = 0.5 hero.FalloffFadeoutDuration = 0.5 hero.FadeoutColor = {r = 1, g = 0, b = 0, a = 1} hero:playFallOffHighlight()");
        Boot.Frames(1, 0.25f);
        Assert.Same(GameMgr.Instance.m_HighlightShader, skin.sharedMaterial.shader);
        // At 0.25 s of the 0.5 s fall-off the highlight reads 0.5. By 0.75 s the fade-out shader
        // has taken over, 0.25 s into its 0.5 s, with the red colour at alpha 0.5.
        Assert.Equal(0.5f, skin.sharedMaterial.GetFloat("_HighLight"));
        Boot.Frames(2, 0.25f);
        Assert.Same(GameMgr.Instance.m_FadeoutShader, skin.sharedMaterial.shader);
        Assert.Equal(new Color(1, 0, 0, 0.5f), skin.sharedMaterial.GetColor("_FadeoutColor"));
        // At 1.5 s the alpha is 0, and the faded material stays on instead of the original.
        Boot.Frames(3, 0.25f);
        Assert.Same(GameMgr.Instance.m_FadeoutShader, skin.sharedMaterial.shader);
        Assert.Equal(0f, skin.sharedMaterial.GetColor("_FadeoutColor").a);
    }

    [Fact]
    public void FadeoutResetMidwayRestoresTheOriginalAndStops()
    {
        Hero<MaterialAnimationAssistant>(out SkinnedMeshRenderer skin, out Material original);
        Boot.Lua("hero.FadeoutDuration = 1 hero:playFadeout()");
        Boot.Frames(1, 0.25f);
        Material faded = skin.sharedMaterial;
        Assert.Same(GameMgr.Instance.m_FadeoutShader, faded.shader);
        // At 0.25 s of a one-second fade, alpha is 0.75.
        Assert.Equal(0.75f, faded.GetColor("_FadeoutColor").a);
        Boot.Lua("hero:resetShader()");
        Assert.Same(original, skin.sharedMaterial);
        Boot.Frames(2, 0.25f);
        Assert.Same(original, skin.sharedMaterial);
        // After the reset, later frames leave the dropped material untouched, which shows the fade
        // stopped.
        Assert.Equal(0.75f, faded.GetColor("_FadeoutColor").a);
    }

    [Fact]
    public void StoneLastsWhileEitherFossilisationDoes()
    {
        Hero<MaterialAnimationAssistant>(out SkinnedMeshRenderer skin, out Material original);
        Boot.Lua("hero:playFossilisedEffect() hero:playRetinueFossilisedEffect()");
        Assert.Same(GameMgr.Instance.m_FossilisedShader, skin.sharedMaterial.shader);
        Assert.Same(GameMgr.Instance.m_FossilisedMap, skin.sharedMaterial.GetTexture("_FossilisedMap"));
        // The highlight shows over the stone. When it ends at 0.5 s the stone returns, because the
        // retinue fossilisation still runs, and ending that too restores the original.
        Boot.Lua("hero:endFossilisedEffect() hero.HighLightDuration = 0.5 hero:playHighlight()");
        Assert.Same(GameMgr.Instance.m_HighlightShader, skin.sharedMaterial.shader);
        Boot.Frames(2, 0.25f);
        Assert.Same(GameMgr.Instance.m_FossilisedShader, skin.sharedMaterial.shader);
        Boot.Lua("hero:endRetinueFossilisedEffect()");
        Assert.Same(original, skin.sharedMaterial);
        // The component's own art comes before GameMgr's.
        Boot.Lua("hero.m_FossilisedMap = LANRARIA.GameMgr.Instance.m_DissolveTexture hero:playRetinueFossilisedEffect()");
        Assert.Same(GameMgr.Instance.m_DissolveTexture, skin.sharedMaterial.GetTexture("_FossilisedMap"));
    }

    [Fact]
    public void AfterImagesAreEmittedEveryIntervalAndFade()
    {
        Hero<MaterialAnimationAssistant>(out SkinnedMeshRenderer skin, out Material original);
        // After-images are children of GameMgr's afterImageEffect object, so their count is its
        // child count.
        Transform images = GameMgr.Instance.afterImageEffect.transform;
        Assert.Same(skin, Boot.Lua("return hero:GetSkinnedMeshRenderer()")[0]);
        Boot.Lua("hero.EmitInterval = 0.5 hero:PlayAfterImage()");
        Assert.Equal(1, images.childCount);
        MeshRenderer first = images.GetChild(0).GetComponent<MeshRenderer>();
        Assert.Same(GameMgr.Instance.m_TrasparentHighlightShader, first.sharedMaterial.shader);
        Assert.Equal(new[] { Vector3.up }, first.GetComponent<MeshFilter>().sharedMesh.vertices);
        skin.transform.parent.position = new Vector3(3, 0, 0);
        // An image fades from 1 to 0.5 in 0.25 s. At 0.5 s the first is gone and a new one sits at
        // the hero's (3, 0, 0), so only one is alive at a time with EmitInterval 0.5.
        Boot.Frames(1, 0.25f);
        Assert.Equal(1, images.childCount);
        Assert.Equal(0.5f, first.sharedMaterial.color.a);
        Boot.Frames(1, 0.25f);
        Assert.Equal(1, images.childCount);
        Assert.Equal(new Vector3(3, 0, 0), images.GetChild(0).position);
        skin.transform.parent.position = new Vector3(6, 0, 0);
        Boot.Frames(2, 0.25f);
        Assert.Equal(1, images.childCount);
        Assert.Equal(new Vector3(6, 0, 0), images.GetChild(0).position);
        Boot.Lua("hero:EndAfterImage()");
        // One second after EndAfterImage no images are left.
        Boot.Frames(4, 0.25f);
        Assert.Equal(0, images.childCount);
    }

    [Fact]
    public void ScaledAfterImageGrowsFadesAndGoes()
    {
        Hero<MaterialAnimationAssistant>(out SkinnedMeshRenderer skin, out Material original);
        skin.transform.parent.position = new Vector3(0, 0, 5);
        // With these arguments the test expects a new instance at the hero, not GameMgr's
        // template, at scale 2 and alpha 0.4 after 0.5 s, and destroyed by 1 s while the template
        // survives.
        AfterImageWithScaleEffect effect = (AfterImageWithScaleEffect)Boot.Lua("return hero:CreateAfterImageWithScaleEffect(1, 3, 1, 0.8, 0)")[0];
        Assert.NotSame(GameMgr.Instance.afterImageWithScaleEffect, effect);
        Assert.Equal(new Vector3(0, 0, 5), effect.transform.position);
        Boot.Frames(2, 0.25f);
        Assert.Equal(new Vector3(2, 2, 2), effect.transform.localScale);
        Assert.Equal(0.4f, effect.GetComponent<MeshRenderer>().sharedMaterial.color.a, 5);
        Boot.Frames(2, 0.25f);
        Assert.True(effect == null);
        Assert.True(GameMgr.Instance.afterImageWithScaleEffect != null);
    }

    [Fact]
    public void DissolveRunsOverDurationAndRevertStopsItMidway()
    {
        Hero<CharacterDissolveEffect>(out SkinnedMeshRenderer skin, out Material original);
        Boot.Lua("hero.Duration = 1 hero:startDissolve()");
        Boot.Frames(2, 0.25f);
        Assert.Equal(true, Boot.Lua("return hero.PlayingDissolve")[0]);
        Assert.Same(GameMgr.Instance.m_DissolveShader, skin.sharedMaterial.shader);
        Assert.Same(GameMgr.Instance.m_DissolveTexture, skin.sharedMaterial.GetTexture("_DissolveTexture"));
        // After 0.5 s of Duration 1 the amount is 0.5. At 1 s it reaches 1 and playing stops, with
        // the dissolved material kept.
        Assert.Equal(0.5f, skin.sharedMaterial.GetFloat("_DissolveAmount"));
        Boot.Frames(2, 0.25f);
        Assert.Equal(false, Boot.Lua("return hero.PlayingDissolve")[0]);
        Assert.Equal(1f, skin.sharedMaterial.GetFloat("_DissolveAmount"));
        Boot.Lua("hero:DisDissolve()");
        Boot.Frames(1, 0.25f);
        Assert.Equal(true, Boot.Lua("return hero.PlayingDisDissolve")[0]);
        // DisDissolve runs back down: 0.25 s takes 1 to 0.75.
        Assert.Equal(0.75f, skin.sharedMaterial.GetFloat("_DissolveAmount"));
        // revert stops the reverse run and restores the original at once, and a later frame does
        // not change it.
        Boot.Lua("hero:revert()");
        Assert.Equal(false, Boot.Lua("return hero.PlayingDisDissolve")[0]);
        Assert.Same(original, skin.sharedMaterial);
        Boot.Frames(1, 0.25f);
        Assert.Same(original, skin.sharedMaterial);
    }

    [Fact]
    public void OutLineUsesTheCharacterHighlightShaderAndItsColour()
    {
        Hero<CharacterDissolveEffect>(out SkinnedMeshRenderer skin, out Material original);
        Boot.Lua("hero:setOutLineColor(1, 0, 0, 1) hero:startOutLine()");
        Assert.Same(GameMgr.Instance.m_CharacterHighlightShader, skin.sharedMaterial.shader);
        Assert.Equal(Color.red, skin.sharedMaterial.GetColor("_OutLineColor"));
        // The colour can be changed while the outline shows, and the live material follows.
        Boot.Lua("hero:setOutLineColor(0, 0, 0, 1)");
        Assert.Equal(Color.black, skin.sharedMaterial.GetColor("_OutLineColor"));
        Boot.Lua("hero:revert()");
        Assert.Same(original, skin.sharedMaterial);
    }

    [Fact]
    public void TintColourTintsAndFadesUntilReverted()
    {
        Hero<CharacterTransparentEffect>(out SkinnedMeshRenderer skin, out Material original);
        Boot.Lua("hero:setTintColor({r = 1, g = 0, b = 0, a = 1}, 0.5)");
        Assert.Same(GameMgr.Instance.m_TintColorShader, skin.sharedMaterial.shader);
        Assert.Equal(Color.red, skin.sharedMaterial.GetColor("_TintColor"));
        // The tint's alpha goes on the copy, and the original keeps 1.
        Assert.Equal(0.5f, skin.sharedMaterial.color.a);
        Assert.Equal(1f, original.color.a);
        Boot.Lua("hero:RevertEffect()");
        Assert.Same(original, skin.sharedMaterial);
        Assert.Same(ms_Standard, original.shader);
    }

    /// <summary>
    /// Each building gets a collider for the raycaster to hit and its own Standard material to swap
    /// out.
    /// </summary>
    static Renderer Building(Vector3 position, int layer)
    {
        GameObject building = new GameObject("Building", typeof(BoxCollider), typeof(MeshRenderer));
        building.layer = layer;
        building.transform.position = position;
        building.GetComponent<MeshRenderer>().sharedMaterial = new Material(ms_Standard);
        return building.GetComponent<MeshRenderer>();
    }

    [Fact]
    public void BuildingsInTheWayTurnTransparentAndBackWhenClear()
    {
        Boot.Scene("");
        Boot.Frames(1, 0.25f);
        Camera.main.transform.position = new Vector3(0, 0, -10);
        GameMgr.ms_luaMgr["raycaster"] = Camera.main.gameObject.AddComponent<BuildingLayerTransparentRaycaster>();
        GameObject hero = new GameObject("Hero");
        hero.transform.position = new Vector3(0, 0, 10);
        GameMgr.ms_luaMgr["hero"] = hero;
        Renderer wall = Building(Vector3.zero, 9);
        Renderer tree = Building(new Vector3(0, 0, 2), 0);
        Renderer behind = Building(new Vector3(0, 0, 20), 9);
        Material original = wall.sharedMaterial;
        // Camera at z -10 and hero at z 10: the line between them crosses the wall at z 0 on layer
        // 9 and the tree at z 2 on layer 0, while the behind building at z 20 lies past the hero.
        // Only the wall is expected tinted at alpha 0.3.
        Boot.Lua("raycaster.RaycastLayer = 9 raycaster:AddCharacters(hero)");
        Boot.Frames(1, 0.25f);
        Assert.Same(hero.transform, Boot.Lua("return raycaster.m_Characters[1]")[0]);
        Assert.Same(GameMgr.Instance.m_TintColorShader, wall.sharedMaterial.shader);
        Assert.Equal(0.3f, wall.sharedMaterial.color.a);
        Assert.Same(ms_Standard, tree.sharedMaterial.shader);
        Assert.Same(ms_Standard, behind.sharedMaterial.shader);
        // Moving the hero aside clears the line and the wall's original comes back, and moving it
        // back tints the wall again.
        hero.transform.position = new Vector3(20, 0, 10);
        Boot.Frames(1, 0.25f);
        Assert.Same(original, wall.sharedMaterial);
        hero.transform.position = new Vector3(0, 0, 10);
        Boot.Frames(1, 0.25f);
        Assert.Same(GameMgr.Instance.m_TintColorShader, wall.sharedMaterial.shader);
        // With the hero destroyed, a frame later the wall is expected back on its original.
        Object.DestroyImmediate(hero);
        Boot.Frames(1, 0.25f);
        Assert.Same(original, wall.sharedMaterial);
    }
}
