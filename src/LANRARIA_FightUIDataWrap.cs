/*
 * Exposes FightUIData to Lua as a plain object type. Unlike the component wrappers, its New builds
 * an instance, and every method callback fetches self through GetNetObjectSelf. Register pairs ten
 * instance methods, New and GetClassType with one float field accessor, and registers no __eq.
 * Each method callback checks the exact stack size, converts arguments by position, calls the
 * same-named C# method and returns zero results.
 */
using System;
using LuaInterface;

public class LANRARIA_FightUIDataWrap
{
	private static Type classType = typeof(LANRARIA.FightUIData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetGraphicChar", SetGraphicChar),
			new LuaMethod("InitHeadUIObj", InitHeadUIObj),
			new LuaMethod("UpdateUIVal", UpdateUIVal),
			new LuaMethod("UpdateUIPos", UpdateUIPos),
			new LuaMethod("SyncBloodRate", SyncBloodRate),
			new LuaMethod("SyncHpProtect", SyncHpProtect),
			new LuaMethod("SyncWarningRate", SyncWarningRate),
			new LuaMethod("SetBloodShow", SetBloodShow),
			new LuaMethod("SetVisible", SetVisible),
			new LuaMethod("OnDestroy", OnDestroy),
			new LuaMethod("New", _CreateLANRARIA_FightUIData),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_nBlExUpTi", get_m_nBlExUpTi, set_m_nBlExUpTi),
		};

		// The last argument here is typeof(object), where the component wrappers pass
		// MonoBehaviour.
		LuaScriptMgr.RegisterLib(L, "LANRARIA.FightUIData", typeof(LANRARIA.FightUIData), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_FightUIData(IntPtr L)
	{
		// Only an empty stack builds an instance. FightUIData.New() succeeds, but
		// FightUIData:New() passes the class table as an argument, which makes the count 1 and
		// raises the invalid-arguments error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LANRARIA.FightUIData obj = new LANRARIA.FightUIData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: LANRARIA.FightUIData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_nBlExUpTi(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)o;

		// Null handling matches the other accessors: a table at slot 1 reports an unknown member
		// and any other value reports a nil value. Both raise before the field is touched.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_nBlExUpTi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_nBlExUpTi on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_nBlExUpTi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_nBlExUpTi(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_nBlExUpTi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_nBlExUpTi on a nil value");
			}
		}

		// The value at slot 3 is narrowed to float, so a Lua number such as 0.1 is stored at
		// single precision.
		obj.m_nBlExUpTi = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGraphicChar(IntPtr L)
	{
		// Slot 1 is the FightUIData self. Slot 2 is the GraphicChar, fetched as a Unity object by
		// its type.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		LANRARIA.GraphicChar arg0 = (LANRARIA.GraphicChar)LuaScriptMgr.GetUnityObject(L, 2, typeof(LANRARIA.GraphicChar));
		obj.SetGraphicChar(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitHeadUIObj(IntPtr L)
	{
		// Five slots are required: self plus four GameObjects, passed to InitHeadUIObj in stack
		// order from slot 2 to slot 5. Swapping them on the Lua side changes which parameter each
		// one fills.
		LuaScriptMgr.CheckArgsCount(L, 5);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		UnityEngine.GameObject arg2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.GameObject));
		UnityEngine.GameObject arg3 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 5, typeof(UnityEngine.GameObject));
		obj.InitHeadUIObj(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateUIVal(IntPtr L)
	{
		// Only self is expected, so any extra Lua argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		obj.UpdateUIVal();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateUIPos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		obj.UpdateUIPos();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncBloodRate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		// The rate is narrowed from a Lua number to float before the call. SyncHpProtect and
		// SyncWarningRate convert their argument the same way.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SyncBloodRate(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncHpProtect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SyncHpProtect(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncWarningRate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.SyncWarningRate(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBloodShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetBloodShow(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVisible(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetVisible(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.FightUIData obj = (LANRARIA.FightUIData)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.FightUIData");
		// The wrapper only forwards this call on the plain object and keeps no state of its own.
		obj.OnDestroy();
		return 0;
	}
}
