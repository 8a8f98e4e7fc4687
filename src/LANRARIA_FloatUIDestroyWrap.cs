/*
 * Exposes FloatUIDestroy to Lua: three instance methods, a GameObject field accessor, Unity-aware
 * __eq, and a New that always raises an error. Register collects the callbacks into tables for
 * RegisterLib. Each method callback checks the stack size, takes self from slot 1 through
 * GetUnityObjectSelf, converts the remaining slots by position and forwards them to the C# method.
 */
using System;
using LuaInterface;

public class LANRARIA_FloatUIDestroyWrap
{
	private static Type classType = typeof(LANRARIA.FloatUIDestroy);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetPrefabName", SetPrefabName),
			new LuaMethod("OnDestroyCache", OnDestroyCache),
			new LuaMethod("SetFloatPosition", SetFloatPosition),
			new LuaMethod("New", _CreateLANRARIA_FloatUIDestroy),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_DestroyObj", get_m_DestroyObj, set_m_DestroyObj),
		};

		LuaScriptMgr.RegisterLib(L, "LANRARIA.FloatUIDestroy", typeof(LANRARIA.FloatUIDestroy), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_FloatUIDestroy(IntPtr L)
	{
		// This always raises, so instances reach Lua only from C#.
		LuaDLL.luaL_error(L, "LANRARIA.FloatUIDestroy class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_DestroyObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.FloatUIDestroy obj = (LANRARIA.FloatUIDestroy)o;

		// As in the other accessors, a table at slot 1 yields an unknown-member error and any
		// other value yields a nil-value error. Both raise before the field is read.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DestroyObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DestroyObj on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_DestroyObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_DestroyObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.FloatUIDestroy obj = (LANRARIA.FloatUIDestroy)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DestroyObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DestroyObj on a nil value");
			}
		}

		// The GameObject is read from slot 3, the assigned value, and fetched as a Unity object of
		// that type.
		obj.m_DestroyObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPrefabName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FloatUIDestroy obj = (LANRARIA.FloatUIDestroy)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.FloatUIDestroy");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetPrefabName(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroyCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.FloatUIDestroy obj = (LANRARIA.FloatUIDestroy)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.FloatUIDestroy");
		obj.OnDestroyCache();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFloatPosition(IntPtr L)
	{
		// Four slots are required: self, a Vector3 at slot 2, and two numbers at slots 3 and 4,
		// each narrowed to float. Their order must match SetFloatPosition's parameters: position
		// first, then the slot-3 number, then the slot-4 number.
		LuaScriptMgr.CheckArgsCount(L, 4);
		LANRARIA.FloatUIDestroy obj = (LANRARIA.FloatUIDestroy)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.FloatUIDestroy");
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		obj.SetFloatPosition(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object equality makes a destroyed FloatUIDestroy equal nil. Values that are
		// not Unity objects become null and compare true with each other.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
