/*
 * Exposes a fade component to Lua. Register lists two methods that start a fade and five fields,
 * with MonoBehaviour as the base. Every field accessor has the same shape: read the component at
 * slot 1, raise a Lua error if that maps to no object, then push the field or assign it from slot
 * 3. OnFade has a getter and no setter, so scripts can read it but cannot assign it. BeginFadeIn
 * and BeginFadeOut take only the component and return nothing.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for LANRARIA.FadeControl. It exists only as a scene component, so New always raises
/// a Lua error.
/// </summary>
public class LANRARIA_FadeControlWrap
{
    /// <summary>
    /// Type object returned to scripts by GetClassType.
    /// </summary>
    static Type classType = typeof(LANRARIA.FadeControl);

    public static void Register(IntPtr L)
    {
        // "__eq" routes Lua's == on these objects to Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("BeginFadeIn", BeginFadeIn),
            new LuaMethod("BeginFadeOut", BeginFadeOut),
            new LuaMethod("New", _CreateLANRARIA_FadeControl),
            new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

        // The null setter for OnFade leaves that field read-only from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("FadeInDuration", get_FadeInDuration, set_FadeInDuration),
            new LuaField("FadeOutDuration", get_FadeOutDuration, set_FadeOutDuration),
            new LuaField("FadeTriger", get_FadeTriger, set_FadeTriger),
            new LuaField("FadeType", get_FadeType, set_FadeType),
            new LuaField("OnFade", get_OnFade, null),
		};

        LuaScriptMgr.RegisterLib(L, "LANRARIA.FadeControl", typeof(LANRARIA.FadeControl), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateLANRARIA_FadeControl(IntPtr L)
    {
        // Raises a Lua error, so scripts have to take the component from the scene instead of
        // calling New.
        LuaDLL.luaL_error(L, "LANRARIA.FadeControl class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FadeInDuration(IntPtr L)
    {
        // Slot 1 holds what was indexed; the cast gives null when it maps to no object.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        // A plain Lua table gets "unknown member name", and any other value, such as nil, gets
        // "attempt to index ... on a nil value". luaL_error raises a Lua error, so the push below
        // does not run with a null obj.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FadeInDuration");
            else
                LuaDLL.luaL_error(L, "attempt to index FadeInDuration on a nil value");
        }

        // Pushes the duration as a Lua number.
        LuaScriptMgr.Push(L, obj.FadeInDuration);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FadeOutDuration(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FadeOutDuration");
            else
                LuaDLL.luaL_error(L, "attempt to index FadeOutDuration on a nil value");
        }

        LuaScriptMgr.Push(L, obj.FadeOutDuration);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FadeTriger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FadeTriger");
            else
                LuaDLL.luaL_error(L, "attempt to index FadeTriger on a nil value");
        }

        // Pushes the boolean flag.
        LuaScriptMgr.Push(L, obj.FadeTriger);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FadeType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FadeType");
            else
                LuaDLL.luaL_error(L, "attempt to index FadeType on a nil value");
        }

        // Pushes the FadeType value as one result.
        LuaScriptMgr.Push(L, obj.FadeType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnFade(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name OnFade");
            else
                LuaDLL.luaL_error(L, "attempt to index OnFade on a nil value");
        }

        // Pushes whatever OnFade currently holds, so the script can use it.
        LuaScriptMgr.Push(L, obj.OnFade);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FadeInDuration(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FadeInDuration");
            else
                LuaDLL.luaL_error(L, "attempt to index FadeInDuration on a nil value");
        }

        // Slot 3 holds the assigned value; the double is narrowed to float, so 0.3 is stored as
        // roughly 0.300000012.
        obj.FadeInDuration = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FadeOutDuration(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FadeOutDuration");
            else
                LuaDLL.luaL_error(L, "attempt to index FadeOutDuration on a nil value");
        }

        // Narrowed to float like FadeInDuration.
        obj.FadeOutDuration = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FadeTriger(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FadeTriger");
            else
                LuaDLL.luaL_error(L, "attempt to index FadeTriger on a nil value");
        }

        // Slot 3 is read as a boolean.
        obj.FadeTriger = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FadeType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FadeType");
            else
                LuaDLL.luaL_error(L, "attempt to index FadeType on a nil value");
        }

        // The value at slot 3 is fetched as a LANRARIA.FadeType object, checked against that type.
        obj.FadeType = (LANRARIA.FadeType)LuaScriptMgr.GetNetObject(L, 3, typeof(LANRARIA.FadeType));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BeginFadeIn(IntPtr L)
    {
        // Only the component is expected, as in fade:BeginFadeIn(); passing any extra argument
        // fails this check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.FadeControl");
        obj.BeginFadeIn();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BeginFadeOut(IntPtr L)
    {
        // Same single-slot call shape as BeginFadeIn.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LANRARIA.FadeControl obj = (LANRARIA.FadeControl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.FadeControl");
        obj.BeginFadeOut();
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Any value that is not a Unity object becomes null through as, so two such values compare
		// true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == overload treats a destroyed component as equal to null, and two
		// references to the same live component compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
