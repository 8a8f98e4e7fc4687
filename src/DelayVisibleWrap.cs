/// <summary>
/// Exposes the DelayVisible component to Lua scripts. Register builds a method table and a field
/// table and registers them under the Lua name "DelayVisible", with MonoBehaviour as the base type.
/// Calling New from Lua raises an error, so instances must come from the C# side. GetClassType
/// returns the System.Type. The m_Delay getter and setter read and write the component's field, and
/// __eq compares two values as UnityEngine.Object references. Each callback returns how many values
/// it pushed onto the Lua stack.
/// </summary>
public class DelayVisibleWrap
{
	public DelayVisibleWrap()
	{
	}

	private static System.Type classType = typeof(DelayVisible);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateDelayVisible)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_Delay", new LuaInterface.LuaCSFunction(get_m_Delay), new LuaInterface.LuaCSFunction(set_m_Delay))
		};
		// Register has to run on a live Lua state before any script refers to DelayVisible.
		LuaScriptMgr.RegisterLib(L, "DelayVisible", typeof(DelayVisible), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateDelayVisible(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "DelayVisible class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, DelayVisibleWrap.classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_Delay(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DelayVisible delayVisible = (DelayVisible)luaObject;
		// A null target means one of two things: a Lua table that lacks this member, or a nil
		// value. The type of stack slot 1 picks which error message is raised.
		if (delayVisible == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_Delay");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_Delay on a nil value");
			}
		}
		LuaScriptMgr.Push(L, delayVisible.m_Delay);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_Delay(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DelayVisible delayVisible = (DelayVisible)luaObject;
		if (delayVisible == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_Delay");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_Delay on a nil value");
			}
		}
		// The new value is read from slot 3, after the object and the member name. Lua's double is
		// narrowed to float, so 0.25 is stored as 0.25f.
		delayVisible.m_Delay = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a UnityEngine.Object into null. The == below
		// uses Unity's overloaded equality operator.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = x == y;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
