/*
 * Exposes a scene component to Lua. Register passes a method table and field accessors to
 * LuaScriptMgr.RegisterLib under "LANRARIA.EasyCircularList", with MonoBehaviour as the base.
 * Field getters read the component at stack slot 1 and push one value. Setters take the new value
 * from slot 3, where a Lua field assignment puts it after the object and the key. Method wrappers
 * check the argument count, which includes the component itself, fetch the component with
 * GetUnityObjectSelf, convert the remaining arguments and forward the call. Every callback returns
 * the number of values it left on the Lua stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for LANRARIA.EasyCircularList. Instances come from the scene, not from scripts: New
/// always raises a Lua error.
/// </summary>
public class LANRARIA_EasyCircularListWrap
{
    /// <summary>
    /// Cached Type object that GetClassType hands back to scripts.
    /// </summary>
    static Type classType = typeof(LANRARIA.EasyCircularList);

    public static void Register(IntPtr L)
    {
        // Pairs each Lua-visible name with a callback below; the "__eq" entry makes Lua's ==
        // operator run Lua_Eq for these objects.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetCellSide", GetCellSide),
            new LuaMethod("OnScrollRectValueChanged", OnScrollRectValueChanged),
            new LuaMethod("AddMid", AddMid),
            new LuaMethod("UpdateMid", UpdateMid),
            new LuaMethod("GetMidIndex", GetMidIndex),
            new LuaMethod("New", _CreateLANRARIA_EasyCircularList),
            new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

        // Each entry names a field with its getter and setter, so reading list.m_Mid in Lua runs
        // get_m_Mid and assigning it runs set_m_Mid.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("m_sr", get_m_sr, set_m_sr),
            new LuaField("m_cellSide", get_m_cellSide, set_m_cellSide),
            new LuaField("m_Mid", get_m_Mid, set_m_Mid),
            new LuaField("m_vertical", get_m_vertical, set_m_vertical),
		};

        LuaScriptMgr.RegisterLib(L, "LANRARIA.EasyCircularList", typeof(LANRARIA.EasyCircularList), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateLANRARIA_EasyCircularList(IntPtr L)
    {
        // luaL_error raises a Lua error rather than returning normally, so a script that calls New
        // gets an error and no object.
        LuaDLL.luaL_error(L, "LANRARIA.EasyCircularList class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // One return value: the Type itself.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_sr(IntPtr L)
    {
        // Slot 1 holds whatever the script indexed; the cast gives null when it maps to no object.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)o;

        // With no object, the message depends on what was indexed: a plain Lua table gets "unknown
        // member name", anything else, such as nil, gets "attempt to index ... on a nil value".
        // luaL_error raises a Lua error, so the push below does not run with a null obj.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name m_sr");
            else
                LuaDLL.luaL_error(L, "attempt to index m_sr on a nil value");
        }

        // Pushes the ScrollRect reference as the single result.
        LuaScriptMgr.Push(L, obj.m_sr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_cellSide(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name m_cellSide");
            else
                LuaDLL.luaL_error(L, "attempt to index m_cellSide on a nil value");
        }

        LuaScriptMgr.Push(L, obj.m_cellSide);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_Mid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name m_Mid");
            else
                LuaDLL.luaL_error(L, "attempt to index m_Mid on a nil value");
        }

        // Pushes the int as a Lua number.
        LuaScriptMgr.Push(L, obj.m_Mid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_vertical(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name m_vertical");
            else
                LuaDLL.luaL_error(L, "attempt to index m_vertical on a nil value");
        }

        LuaScriptMgr.Push(L, obj.m_vertical);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_sr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name m_sr");
            else
                LuaDLL.luaL_error(L, "attempt to index m_sr on a nil value");
        }

        // The value at slot 3 is fetched as a Unity object and checked against ScrollRect, the
        // type passed in.
        obj.m_sr = (UnityEngine.UI.ScrollRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.ScrollRect));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_cellSide(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name m_cellSide");
            else
                LuaDLL.luaL_error(L, "attempt to index m_cellSide on a nil value");
        }

        // Lua numbers arrive as double; the float cast keeps about seven significant digits, so
        // 0.1 is stored as roughly 0.100000001.
        obj.m_cellSide = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_Mid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name m_Mid");
            else
                LuaDLL.luaL_error(L, "attempt to index m_Mid on a nil value");
        }

        // The cast truncates toward zero: assigning 2.9 stores 2, and -1.5 stores -1.
        obj.m_Mid = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_vertical(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name m_vertical");
            else
                LuaDLL.luaL_error(L, "attempt to index m_vertical on a nil value");
        }

        // Slot 3 is read as a boolean.
        obj.m_vertical = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCellSide(IntPtr L)
    {
        // A count of 1 is the component alone, as in list:GetCellSide(); a dot call with no
        // component fails this check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.EasyCircularList");
        System.Single o = obj.GetCellSide();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnScrollRectValueChanged(IntPtr L)
    {
        // Two slots: the component at 1 and a Vector2 at 2, as in
        // list:OnScrollRectValueChanged(v).
        LuaScriptMgr.CheckArgsCount(L, 2);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.EasyCircularList");
        UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
        obj.OnScrollRectValueChanged(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddMid(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.EasyCircularList");
        // Truncates like set_m_Mid does, so 3.7 becomes 3.
        System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.AddMid(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateMid(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.EasyCircularList");
        // Nothing is pushed, so the callback returns 0.
        obj.UpdateMid();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMidIndex(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LANRARIA.EasyCircularList obj = (LANRARIA.EasyCircularList)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.EasyCircularList");
        // The int result is pushed as a Lua number.
        int o = obj.GetMidIndex();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Through as, any value that is not a Unity object becomes null, so comparing two such
		// values yields true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed component compares equal to null, and
		// two references to the same live component compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
