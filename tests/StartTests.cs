/*
 * Checks the start-up path: the entry script passed to Boot.Scene runs during the first frame and
 * can reach the generated LANRARIA bindings. It also checks that binding errors surface to the
 * caller as LuaException with readable messages.
 */
using System;
using System.IO;
using LANRARIA;
using LuaInterface;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void EntryScriptRunsThroughTheBootAndReachesTheBindings()
    {
        GameMgr gm = Boot.Scene("n = LANRARIA.GameMgr.GetStringLen('中文ab')\nprint('len', n)\nboot = LANRARIA.GameMgr.Instance");
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // Lua's print writes to Console. The console is swapped for a StringWriter around the
        // frame and restored in a finally block, so a failing frame cannot leave output
        // redirected.
        Console.SetOut(output);
        try
        {
            Boot.Frames(1, 0.1f);
        }
        finally
        {
            Console.SetOut(console);
        }
        // print separates its arguments with a tab, giving "len" then a tab then the length 4.
        Assert.Equal("len\t4", output.ToString().Trim());
        // GameMgr.Instance as seen from Lua must be the same object that Boot.Scene returned.
        Assert.Same(gm, GameMgr.ms_luaMgr["boot"]);
    }

    [Fact]
    public void BindingErrorPathsReachTheCaller()
    {
        Boot.Scene("");
        Boot.Frames(1, 0.1f);
        Assert.Contains("LANRARIA.CameraBlur class does not have a constructor function", Assert.Throws<LuaException>(() => Boot.Lua("LANRARIA.CameraBlur.New()")).Message);
        Assert.Contains("arguments", Assert.Throws<LuaException>(() => Boot.Lua("LANRARIA.GameMgr.GetStringLen('a', 'b')")).Message);
        Assert.Contains("unknown member name m_BlurShader", Assert.Throws<LuaException>(() => Boot.Lua("return LANRARIA.GameMgr.m_BlurShader")).Message);
        // New() with no arguments builds a result whose fields can be written from Lua. Giving New
        // an argument is rejected with "invalid arguments".
        object[] r = Boot.Lua("local r = LANRARIA.CallServerRst.New() r.ExtData = 'data' return r.ExtData, r.ErrMsg, r");
        Assert.Equal("data", r[0]);
        Assert.Null(r[1]);
        Assert.Equal("data", ((CallServerRst)r[2]).ExtData);
        Assert.Contains("invalid arguments", Assert.Throws<LuaException>(() => Boot.Lua("LANRARIA.CallServerRst.New(1)")).Message);
    }
}
