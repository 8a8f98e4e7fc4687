/*
 * Exposes the playback controls of LANRARIA.ParticleSystemControll to Lua as a class registered
 * under MonoBehaviour. Each method callback checks the argument count, resolves the instance in
 * slot 1 through GetUnityObjectSelf, forwards the call and returns how many results it pushed. Lua
 * cannot create instances, and equality compares Unity objects.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Binds LANRARIA.ParticleSystemControll to Lua through methods only. The field list is empty, so
/// no member can be read or written as a property.
/// </summary>
public class LANRARIA_ParticleSystemControllWrap
{
	public LANRARIA_ParticleSystemControllWrap() {}
	private static Type classType = typeof(LANRARIA.ParticleSystemControll);

	public static void Register(IntPtr L)
	{
		// Lua calls these with colon syntax, as in ps:Play(), which passes the instance as the
		// first argument.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Pause", Pause),
			new LuaMethod("Play", Play),
			new LuaMethod("SetLoop", SetLoop),
			new LuaMethod("IsPlaying", IsPlaying),
			new LuaMethod("Stop", Stop),
			new LuaMethod("New", _CreateLANRARIA_ParticleSystemControll),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "LANRARIA.ParticleSystemControll", classType, regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_ParticleSystemControll(IntPtr L)
	{
		// Calling New from Lua only raises this error, so instances must be obtained from C#.
		LuaDLL.luaL_error(L, "LANRARIA.ParticleSystemControll class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		// The expected count of 1 is just the instance passed by ps:Pause(); any extra argument
		// makes the count differ.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.ParticleSystemControll obj = (LANRARIA.ParticleSystemControll)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.ParticleSystemControll");
		obj.Pause();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.ParticleSystemControll obj = (LANRARIA.ParticleSystemControll)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.ParticleSystemControll");
		obj.Play();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLoop(IntPtr L)
	{
		// Two arguments: the instance and the loop flag, as in ps:SetLoop(true), which reads true
		// from slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.ParticleSystemControll obj = (LANRARIA.ParticleSystemControll)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.ParticleSystemControll");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetLoop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlaying(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.ParticleSystemControll obj = (LANRARIA.ParticleSystemControll)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.ParticleSystemControll");
		// The bool result is pushed as a Lua boolean, the single value returned.
		bool o = obj.IsPlaying();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.ParticleSystemControll obj = (LANRARIA.ParticleSystemControll)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.ParticleSystemControll");
		obj.Stop();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Non-Unity operands become null through the as-casts, and the comparison uses
		// UnityEngine.Object's overloaded ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
