/*
 * Exposes FixedRotationObject to Lua with one method, one boolean field and Unity-aware equality.
 * Register hands the tables to RegisterLib. The callbacks resolve the object at slot 1, then
 * forward the call or read or write the field, and return the count of pushed values. New always
 * raises a Lua error, so Lua code can only use instances passed to it from C#.
 */
using System;
using LuaInterface;

public class LANRARIA_FixedRotationObjectWrap
{
	private static Type classType = typeof(LANRARIA.FixedRotationObject);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("ResetTransformState", ResetTransformState),
			new LuaMethod("New", _CreateLANRARIA_FixedRotationObject),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("FixedYCoodinate", get_FixedYCoodinate, set_FixedYCoodinate),
		};

		LuaScriptMgr.RegisterLib(L, "LANRARIA.FixedRotationObject", typeof(LANRARIA.FixedRotationObject), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_FixedRotationObject(IntPtr L)
	{
		// The error is unconditional, so no argument pattern creates an instance from Lua.
		LuaDLL.luaL_error(L, "LANRARIA.FixedRotationObject class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FixedYCoodinate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.FixedRotationObject obj = (LANRARIA.FixedRotationObject)o;

		// Null means slot 1 is not a live FixedRotationObject. A table there reports an unknown
		// member and any other value reports a nil value. luaL_error raises, so the push below is
		// skipped.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FixedYCoodinate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FixedYCoodinate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FixedYCoodinate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FixedYCoodinate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.FixedRotationObject obj = (LANRARIA.FixedRotationObject)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FixedYCoodinate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FixedYCoodinate on a nil value");
			}
		}

		// The flag comes from slot 3, the assigned value, not from slot 2.
		obj.FixedYCoodinate = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTransformState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.FixedRotationObject obj = (LANRARIA.FixedRotationObject)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.FixedRotationObject");
		obj.ResetTransformState();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == makes a destroyed component equal nil. Two values that are not
		// Unity objects both become null and compare true.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
