/*
 * Exposes the BehaviourMsg component to Lua through the LuaInterface binding layer. Register
 * builds a method table and one field accessor, then registers them under "BehaviourMsg" with
 * MonoBehaviour as the base type. Each static callback reads its arguments from the Lua stack at
 * L, calls the C# object, and returns how many values it pushed back.
 */
using System;
using UnityEngine;
using LuaInterface;
using LuaDLL = LuaInterface.LuaDLL;
using LANRARIA;

public class BehaviourMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("RegMsgFun", RegMsgFun),
			new LuaMethod("UnRegMsgFun", UnRegMsgFun),
			new LuaMethod("New", _CreateBehaviourMsg),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_enabledClip", get_m_enabledClip, set_m_enabledClip)
		};
		
		LuaScriptMgr.RegisterLib(L, "BehaviourMsg", typeof(BehaviourMsg), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBehaviourMsg(IntPtr L)
	{
		// Lua scripts cannot create the component with New; calling it raises a Lua error instead.
		LuaDLL.luaL_error(L, "BehaviourMsg class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(BehaviourMsg);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_enabledClip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BehaviourMsg obj = (BehaviourMsg)o;

		// If argument 1 is not a BehaviourMsg, the error message depends on its type: a table gets
		// "unknown member", and anything else gets the nil message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_enabledClip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_enabledClip on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_enabledClip);
		return 1;    
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_enabledClip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BehaviourMsg obj = (BehaviourMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_enabledClip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_enabledClip on a nil value");
			}
		}

		// The new value is read from stack index 3; index 1 is the object and index 2 is not read.
		obj.m_enabledClip = (UnityEngine.AudioClip)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AudioClip));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegMsgFun(IntPtr L)
	{
		// Exactly three arguments are required: the component, the message enum and the Lua
		// function registered for that message.
		LuaScriptMgr.CheckArgsCount(L, 3);
		BehaviourMsg obj = (BehaviourMsg)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BehaviourMsg");
		// The enum argument is fetched as a .NET object and cast through int before it becomes a
		// BehaviourMsgEnum.
		BehaviourMsgEnum arg0 = (BehaviourMsgEnum)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(BehaviourMsgEnum));
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.RegMsgFun(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegMsgFun(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BehaviourMsg obj = (BehaviourMsg)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BehaviourMsg");
		BehaviourMsgEnum arg0 = (BehaviourMsgEnum)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(BehaviourMsgEnum));
		obj.UnRegMsgFun(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;		
		// Uses UnityEngine.Object's == operator; arguments that are not Unity objects become null,
		// so two of them compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
