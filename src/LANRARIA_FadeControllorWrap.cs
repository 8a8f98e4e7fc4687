/*
 * Exposes FadeControllor to Lua. Register builds a method table and a one-field accessor table and
 * passes both to LuaScriptMgr.RegisterLib under the dotted class name. Each callback reads its
 * arguments from the Lua stack, works on the object at slot 1, and returns how many values it
 * pushed. New only raises an error, so instances must reach Lua from C#.
 */
using System;
using LuaInterface;

public class LANRARIA_FadeControllorWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes.
	/// </summary>
	private static Type classType = typeof(LANRARIA.FadeControllor);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("FadeInControl", FadeInControl),
			new LuaMethod("FadeOutControl", FadeOutControl),
			new LuaMethod("New", _CreateLANRARIA_FadeControllor),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("FadeControlList", get_FadeControlList, set_FadeControlList),
		};

		LuaScriptMgr.RegisterLib(L, "LANRARIA.FadeControllor", typeof(LANRARIA.FadeControllor), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_FadeControllor(IntPtr L)
	{
		// luaL_error raises a Lua error on every call to New, so the return below is not reached
		// through a normal return.
		LuaDLL.luaL_error(L, "LANRARIA.FadeControllor class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FadeControlList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.FadeControllor obj = (LANRARIA.FadeControllor)o;

		// A null result means slot 1 holds no FadeControllor. A table there gets the
		// unknown-member message and any other value gets the nil-value message. luaL_error
		// raises, so the dereference below runs only with a live object.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FadeControlList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FadeControlList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.FadeControlList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FadeControlList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.FadeControllor obj = (LANRARIA.FadeControllor)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FadeControlList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FadeControlList on a nil value");
			}
		}

		// The list is read from slot 3, the assigned value; slot 2 is never read.
		obj.FadeControlList = (System.Collections.Generic.List<LANRARIA.FadeControl>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<LANRARIA.FadeControl>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeInControl(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FadeControllor obj = (LANRARIA.FadeControllor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.FadeControllor");
		// The Lua number is cast to int, which drops the fraction toward zero: 2.9 gives 2 and
		// -2.9 gives -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.FadeInControl(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeOutControl(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FadeControllor obj = (LANRARIA.FadeControllor)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.FadeControllor");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.FadeOutControl(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == makes a destroyed object equal nil. Any argument that
		// is not a UnityEngine.Object becomes null through the as cast, so two such values compare
		// true.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
