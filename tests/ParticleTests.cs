/*
 * Checks three ways of scaling or driving particle effects from Lua: the ParticleScaler component,
 * the ParticleSystemControll component, and GameMgr.RoughSetParticleSystemScale. Each test builds
 * an effect hierarchy, publishes objects as Lua globals through GameMgr.ms_luaMgr, and passes
 * Boot.Scene an entry script that reads those globals. Because the entry script only runs during
 * the first Boot.Frames call, the globals can be assigned after Boot.Scene and before that call.
 * Results are read back both from the Unity objects and through Boot.Lua.
 */
using LANRARIA;
using UnityEngine;
using Xunit;

public class ParticleTests
{
    /// <summary>
    /// Adds a child object carrying a ParticleSystem. SetParent with false keeps the child's local
    /// transform rather than its world position, so nesting does not move or scale it.
    /// </summary>
    static ParticleSystem System(string name, Transform parent)
    {
        GameObject go = new GameObject(name, typeof(ParticleSystem));
        go.transform.SetParent(parent, false);
        return go.GetComponent<ParticleSystem>();
    }

    [Fact]
    public void ParticleScalerScalesTheSystemsAndScalingMaterialsUnderIt()
    {
        // This script reads the globals "fx" and "tint", which are only assigned further down. It
        // still works because the script does not run until the first frame is stepped.
        Boot.Scene("fx.m_ScalingMaskAdditiveTint1Shader = tint\nfx.m_scaleSize = 2");
        GameObject root = new GameObject("Effect");
        ParticleSystem ps = System("Sparks", root.transform);
        ps.gravityModifier = 0.5f;
        ParticleSystemRenderer r = ps.gameObject.AddComponent<ParticleSystemRenderer>();
        // This shader instance is different from the copy inside the third material, even though
        // both have the same name. The later identity check on mats[2] therefore shows that the
        // scaler swaps in the shader it was handed from Lua.
        Shader tint = new Shader { name = "FX/ScalingMaskAdditiveTint1" };
        // Materials loaded with an effect carry their own copies of the shaders, matched by name.
        Material[] shared =
        {
            new Material(new Shader { name = "m_ParticleScaleShader" }),
            new Material(Shader.Find("Particles/Additive")),
            new Material(new Shader { name = tint.name }),
        };
        // The three materials cover three cases: one whose shader is named after GameMgr's scale
        // shader, one ordinary additive material, and one whose shader is named after the tint
        // shader.
        r.sharedMaterials = shared;
        GameMgr.ms_luaMgr["fx"] = root.AddComponent<ParticleScaler>();
        GameMgr.ms_luaMgr["tint"] = tint;
        Boot.Frames(1, 0.1f);

        // Material checks use the renderer's per-instance materials. The final check on shared[0]
        // confirms that the _Scale property never reaches the shared asset.
        Material[] mats = r.materials;
        // Every value is doubled by a size of 2. For example, a gravity of 0.5 becomes 1, and size
        // and speed come out as 2 and 10.
        Assert.Equal(new[] { 2f, 10f, 1f }, new[] { ps.startSize, ps.startSpeed, ps.gravityModifier });
        Assert.Same(GameMgr.Instance.m_ParticleScaleShader, mats[0].shader);
        Assert.Equal(2f, mats[0].GetFloat("_Scale"));
        // The additive material's shader does not match either name, so it is left without a
        // _Scale property.
        Assert.False(mats[1].HasProperty("_Scale"));
        Assert.Same(tint, mats[2].shader);
        Assert.Equal(2f, mats[2].GetFloat("_Scale"));
        Assert.False(shared[0].HasProperty("_Scale"));

        // A new size from Lua applies from the scale already applied, so it does not compound.
        Boot.Lua("fx.m_scaleSize = 3");
        // Going from 2 to 3 is applied as a ratio of 1.5 to the already scaled values. So 2
        // becomes 3, 10 becomes 15, and 1 becomes 1.5, rather than 3× the original values giving
        // 6, 30 and 3.
        Boot.Frames(2, 0.1f);
        Assert.Equal(new[] { 3f, 15f, 1.5f }, new[] { ps.startSize, ps.startSpeed, ps.gravityModifier });
        Assert.Equal(3f, mats[0].GetFloat("_Scale"));
        // Lua numbers return to C# as double, so the size of 3 is compared as 3.0.
        Assert.Equal(new object[] { 3.0, tint }, Boot.Lua("return fx.m_scaleSize, fx.m_ScalingMaskAdditiveTint1Shader"));
    }

    [Fact]
    public void ParticleSystemControllPlaysAndStopsEverySystemUnderIt()
    {
        Boot.Scene("fx:Play()");
        GameObject root = new GameObject("Effect", typeof(ParticleSystem));
        GameObject holder = new GameObject("Holder");
        // The holder has no ParticleSystem of its own. The nested system is therefore only reached
        // if the controller searches below the root's direct children.
        holder.transform.SetParent(root.transform, false);
        ParticleSystem nested = System("Nested", holder.transform);
        GameMgr.ms_luaMgr["fx"] = root.AddComponent<ParticleSystemControll>();
        Boot.Frames(1, 0.1f);

        Assert.True(root.GetComponent<ParticleSystem>().isPlaying);
        Assert.True(nested.isPlaying);
        Assert.Equal(true, Boot.Lua("return fx:IsPlaying()")[0]);
        // Stop is checked without stepping a frame, so the stopped state must already hold when
        // the Lua call returns.
        Boot.Lua("fx:Stop()");
        Assert.True(nested.isStopped);
        Assert.Equal(false, Boot.Lua("return fx:IsPlaying()")[0]);
    }

    [Fact]
    public void ParticleSystemControllResumesAfterPauseAndEndsWhenLoopIsOff()
    {
        Boot.Scene("fx:Play()");
        GameObject root = new GameObject("Effect", typeof(ParticleSystem));
        ParticleSystem ps = root.GetComponent<ParticleSystem>();
        ps.duration = 1;
        ParticleSystem smoke = System("Smoke", root.transform);
        smoke.duration = 3;
        GameMgr.ms_luaMgr["fx"] = root.AddComponent<ParticleSystemControll>();
        // Two frames of 0.25 s put both systems at a time of 0.5.
        Boot.Frames(2, 0.25f);

        Boot.Lua("fx:Pause()");
        // While paused, four frames go by, but the expected time stays at 0.5.
        Boot.Frames(4, 0.25f);
        Assert.True(ps.isPaused && smoke.isPaused);
        Assert.Equal(0.5f, ps.time);
        Assert.Equal(false, Boot.Lua("return fx:IsPlaying()")[0]);
        Boot.Lua("fx:Play()");
        Boot.Frames(1, 0.25f);
        // After resuming, play continues from 0.5: one 0.25 s frame gives 0.75.
        Assert.Equal(0.75f, ps.time);

        // Looping, the short system passes its duration and plays on.
        Boot.Frames(2, 0.25f);
        Assert.True(ps.isPlaying);
        // Two more frames take the time to 0.75 + 0.5 = 1.25, which is past the duration of 1 and
        // wraps round to 0.25.
        Assert.Equal(0.25f, ps.time);

        Boot.Lua("fx:SetLoop(false)");
        // With looping off, 0.25 + 3 × 0.25 reaches the duration of 1, so the short system stops.
        // The smoke system has played 2.0 of its 3 seconds, so IsPlaying stays true while any
        // system still plays.
        Boot.Frames(3, 0.25f);
        Assert.True(ps.isStopped);
        Assert.True(smoke.isPlaying);
        Assert.Equal(true, Boot.Lua("return fx:IsPlaying()")[0]);
        // Four more frames bring the smoke system to 3.0, its full duration. Once nothing is left
        // playing, IsPlaying becomes false.
        Boot.Frames(4, 0.25f);
        Assert.True(smoke.isStopped);
        Assert.Equal(false, Boot.Lua("return fx:IsPlaying()")[0]);
    }

    [Fact]
    public void RoughSetParticleSystemScaleScalesTheSystemsByTheObjectsScale()
    {
        Boot.Scene("LANRARIA.GameMgr.RoughSetParticleSystemScale(fx)");
        GameObject root = new GameObject("Effect", typeof(ParticleSystem));
        root.transform.localScale = new Vector3(2, 2, 2);
        ParticleSystem nested = System("Sparks", root.transform);
        nested.gravityModifier = 0.5f;
        // The GameObject itself is passed rather than a component. The uniform local scale of 2
        // set above is the factor expected in the results.
        GameMgr.ms_luaMgr["fx"] = root;
        Boot.Frames(1, 0.1f);

        Assert.Equal(2f, root.GetComponent<ParticleSystem>().startSize);
        // Nested systems are expected to get the same doubling as the root: gravity 0.5 becomes 1.
        Assert.Equal(new[] { 2f, 10f, 1f }, new[] { nested.startSize, nested.startSpeed, nested.gravityModifier });
    }
}
