/*
 * Exposes LANRARIA.ParticleScaler to Lua as a class registered under MonoBehaviour, with read and
 * write access to five of its fields. Register hands the method and field tables to
 * LuaScriptMgr.RegisterLib. Lua then calls each static callback with the state pointer L, and the
 * callback returns how many values it pushed. Every getter and setter follows one pattern: resolve
 * the instance in stack slot 1, raise a Lua error if it is null, then push or assign the member.
 * Lua cannot create instances, and equality compares Unity objects.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Binds LANRARIA.ParticleScaler to Lua, giving read and write access to four shader fields and
/// m_scaleSize, plus class lookup and equality.
/// </summary>
public class LANRARIA_ParticleScalerWrap
{
	public LANRARIA_ParticleScalerWrap() {}
	/// <summary>
	/// Cached Type object, handed to RegisterLib as the bound class and pushed by GetClassType, so
	/// both report the same Type.
	/// </summary>
	private static Type classType = typeof(LANRARIA.ParticleScaler);

	/// <summary>
	/// Registers everything under the Lua name "LANRARIA.ParticleScaler" with MonoBehaviour as the
	/// base type. Every name listed here needs a matching callback below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Entries reachable on the Lua class table; the "__eq" entry becomes the equality
		// metamethod, so a == b in Lua on two instances runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateLANRARIA_ParticleScaler),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry maps a Lua field name to a getter run on read and a setter run on assignment,
		// so obj.m_scaleSize = 2 in Lua ends in set_m_scaleSize.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_ParticleDepthOffsetScaleShader", get_m_ParticleDepthOffsetScaleShader, set_m_ParticleDepthOffsetScaleShader),
			new LuaField("m_ParticleScaleShader", get_m_ParticleScaleShader, set_m_ParticleScaleShader),
			new LuaField("m_ParticleZTestOffScaleShader", get_m_ParticleZTestOffScaleShader, set_m_ParticleZTestOffScaleShader),
			new LuaField("m_ScalingMaskAdditiveTint1Shader", get_m_ScalingMaskAdditiveTint1Shader, set_m_ScalingMaskAdditiveTint1Shader),
			new LuaField("m_scaleSize", get_m_scaleSize, set_m_scaleSize),
		};

		LuaScriptMgr.RegisterLib(L, "LANRARIA.ParticleScaler", classType, regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_ParticleScaler(IntPtr L)
	{
		// Lua scripts cannot create instances; calling LANRARIA.ParticleScaler.New raises a Lua
		// error with this message, so instances must be obtained from C#.
		LuaDLL.luaL_error(L, "LANRARIA.ParticleScaler class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself as the single return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ParticleDepthOffsetScaleShader(IntPtr L)
	{
		// Slot 1 holds the indexed object; the field name that follows it is not read here because
		// this callback serves one field only.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast lets null through to the check below, but a non-null object of another type
		// throws InvalidCastException here instead.
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1, such as the class table reached by
			// LANRARIA.ParticleScaler.m_ParticleDepthOffsetScaleShader, gets the unknown-member
			// message; any other value, nil included, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_ParticleDepthOffsetScaleShader");
			else
				LuaDLL.luaL_error(L, "attempt to index m_ParticleDepthOffsetScaleShader on a nil value");
		}

		// One Shader reference is pushed, which is why the callback returns 1.
		LuaScriptMgr.Push(L, obj.m_ParticleDepthOffsetScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ParticleScaleShader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_ParticleScaleShader");
			else
				LuaDLL.luaL_error(L, "attempt to index m_ParticleScaleShader on a nil value");
		}

		// Same lookup and error pattern as the getter above; only the pushed member differs.
		LuaScriptMgr.Push(L, obj.m_ParticleScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ParticleZTestOffScaleShader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_ParticleZTestOffScaleShader");
			else
				LuaDLL.luaL_error(L, "attempt to index m_ParticleZTestOffScaleShader on a nil value");
		}

		LuaScriptMgr.Push(L, obj.m_ParticleZTestOffScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ScalingMaskAdditiveTint1Shader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_ScalingMaskAdditiveTint1Shader");
			else
				LuaDLL.luaL_error(L, "attempt to index m_ScalingMaskAdditiveTint1Shader on a nil value");
		}

		LuaScriptMgr.Push(L, obj.m_ScalingMaskAdditiveTint1Shader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_scaleSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_scaleSize");
			else
				LuaDLL.luaL_error(L, "attempt to index m_scaleSize on a nil value");
		}

		// The float field is pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.m_scaleSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ParticleDepthOffsetScaleShader(IntPtr L)
	{
		// Setters receive the object in slot 1, the field name in slot 2 and the assigned value in
		// slot 3, the Lua __newindex argument order.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_ParticleDepthOffsetScaleShader");
			else
				LuaDLL.luaL_error(L, "attempt to index m_ParticleDepthOffsetScaleShader on a nil value");
		}

		// The typeof argument tells GetUnityObject to read slot 3 as a Shader; the callback
		// returns 0 because an assignment yields no Lua values.
		obj.m_ParticleDepthOffsetScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ParticleScaleShader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_ParticleScaleShader");
			else
				LuaDLL.luaL_error(L, "attempt to index m_ParticleScaleShader on a nil value");
		}

		// Same null check and slot 3 read as the setter above, for a different Shader field.
		obj.m_ParticleScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ParticleZTestOffScaleShader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_ParticleZTestOffScaleShader");
			else
				LuaDLL.luaL_error(L, "attempt to index m_ParticleZTestOffScaleShader on a nil value");
		}

		obj.m_ParticleZTestOffScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ScalingMaskAdditiveTint1Shader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_ScalingMaskAdditiveTint1Shader");
			else
				LuaDLL.luaL_error(L, "attempt to index m_ScalingMaskAdditiveTint1Shader on a nil value");
		}

		obj.m_ScalingMaskAdditiveTint1Shader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_scaleSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.ParticleScaler obj = (LANRARIA.ParticleScaler)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_scaleSize");
			else
				LuaDLL.luaL_error(L, "attempt to index m_scaleSize on a nil value");
		}

		// The Lua number is cast to float, so obj.m_scaleSize = 1.5 stores 1.5f and values finer
		// than float precision are rounded.
		obj.m_scaleSize = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua calls __eq with two operands, the left and right sides of the comparison.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal to each other.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == is used rather than reference equality, so a
		// destroyed object compares equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
