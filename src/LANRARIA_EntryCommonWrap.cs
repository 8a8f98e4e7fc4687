/*
 * Exposes a plain object type to Lua, with System.Object as the base and no fields. Most wrappers
 * forward to static methods, so their arguments start at stack slot 1 and need no instance.
 * DeleteXGTag is an instance method and expects an object made by New at slot 1. Each wrapper
 * checks the exact argument count before it converts anything, and returns 0 because none of the
 * forwarded calls push a result.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for LANRARIA.EntryCommon, a plain object type, so scripts may construct it with New.
/// </summary>
public class LANRARIA_EntryCommonWrap
{
    /// <summary>
    /// Type object returned by GetClassType.
    /// </summary>
    static Type classType = typeof(LANRARIA.EntryCommon);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("TDGA_SetAccount", TDGA_SetAccount),
            new LuaMethod("TDGA_SetAccountName", TDGA_SetAccountName),
            new LuaMethod("TDGA_SetAccountType", TDGA_SetAccountType),
            new LuaMethod("TDGA_SetLevel", TDGA_SetLevel),
            new LuaMethod("TDGA_SetAge", TDGA_SetAge),
            new LuaMethod("RegisterXGPush", RegisterXGPush),
            new LuaMethod("SetXGTag", SetXGTag),
            new LuaMethod("DeleteXGTag", DeleteXGTag),
            new LuaMethod("ClientPushInfo", ClientPushInfo),
            new LuaMethod("ClearPushInfo", ClearPushInfo),
            new LuaMethod("New", _CreateLANRARIA_EntryCommon),
            new LuaMethod("GetClassType", GetClassType),
		};

        // Empty: the type exposes no fields to Lua.
        LuaField[] fields = new LuaField[]
        {
		};

        LuaScriptMgr.RegisterLib(L, "LANRARIA.EntryCommon", typeof(LANRARIA.EntryCommon), regs, fields, typeof(System.Object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateLANRARIA_EntryCommon(IntPtr L)
    {
        // lua_gettop gives the number of values passed to New.
        int count = LuaDLL.lua_gettop(L);

        // Only New() with no arguments builds an object; New(x), or any other count, raises the
        // error below.
        if (count == 0)
        {
            LANRARIA.EntryCommon obj = new LANRARIA.EntryCommon();
            // Wraps the new object for Lua so its methods resolve through this registration.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: LANRARIA.EntryCommon.New");
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TDGA_SetAccount(IntPtr L)
    {
        // The single argument is the string itself, with no object before it, so scripts use a dot
        // call such as LANRARIA.EntryCommon.TDGA_SetAccount(s).
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
        LANRARIA.EntryCommon.TDGA_SetAccount(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TDGA_SetAccountName(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
        LANRARIA.EntryCommon.TDGA_SetAccountName(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TDGA_SetAccountType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The number is truncated toward zero, so 2.5 becomes 2.
        System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        LANRARIA.EntryCommon.TDGA_SetAccountType(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TDGA_SetLevel(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        LANRARIA.EntryCommon.TDGA_SetLevel(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TDGA_SetAge(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        LANRARIA.EntryCommon.TDGA_SetAge(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RegisterXGPush(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
        LANRARIA.EntryCommon.RegisterXGPush(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetXGTag(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
        LANRARIA.EntryCommon.SetXGTag(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DeleteXGTag(IntPtr L)
    {
        // Two slots, unlike the static wrappers: the object at 1 and the tag string at 2, so
        // scripts call obj:DeleteXGTag(tag).
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf is used rather than the Unity variant because this type is a plain
        // object.
        LANRARIA.EntryCommon obj = (LANRARIA.EntryCommon)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.EntryCommon");
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.DeleteXGTag(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClientPushInfo(IntPtr L)
    {
        // Four arguments in order: number, number, string, number. Each number is truncated to
        // int, so 7.9 becomes 7.
        LuaScriptMgr.CheckArgsCount(L, 4);
        System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
        System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
        System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
        LANRARIA.EntryCommon.ClientPushInfo(arg0, arg1, arg2, arg3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearPushInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The number is truncated toward zero before the static call.
        System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        LANRARIA.EntryCommon.ClearPushInfo(arg0);
        return 0;
    }
}
