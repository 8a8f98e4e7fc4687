/*
 * Lets Lua drive a camera effect component. Register publishes seven action methods and four
 * fields (a GameObject, a MeshRenderer and two integers) under LANRARIA.CameraEffectInterface,
 * with MonoBehaviour as the base. Field access uses getter/setter pairs that take the instance
 * from index 1 and, for writes, the value from index 3. Each method callback checks the argument
 * count, fetches self with GetUnityObjectSelf, reads any GameObject argument from index 2, then
 * forwards the call. Only CopyCamera hands back a result; New raises an error, so scripts cannot
 * create instances through this binding.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for LANRARIA.CameraEffectInterface. Methods are called with colon syntax, so index 1
/// is always the component and real arguments start at index 2.
/// </summary>
public class LANRARIA_CameraEffectInterfaceWrap
{
	/// <summary>
	/// The names registered here are the exact spellings scripts must use, including the lower-case
	/// playCameraCloseupCharacter, playFlash and endCameraCloseup. Renaming an entry changes what
	/// Lua has to call.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("PlayColorCrossFadeIn", PlayColorCrossFadeIn),
			new LuaMethod("CopyCamera", CopyCamera),
			new LuaMethod("InitCameraPath", InitCameraPath),
			new LuaMethod("OnCameraMoveEnd", OnCameraMoveEnd),
			new LuaMethod("playCameraCloseupCharacter", playCameraCloseupCharacter),
			new LuaMethod("playFlash", playFlash),
			new LuaMethod("endCameraCloseup", endCameraCloseup),
			new LuaMethod("New", _CreateLANRARIA_CameraEffectInterface),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs the Lua field name with its getter and setter, and every one of the
		// four has a setter, so all are writable from scripts.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("character", get_character, set_character),
			new LuaField("m_PostEffectMask", get_m_PostEffectMask, set_m_PostEffectMask),
			new LuaField("PostEffectLayer", get_PostEffectLayer, set_PostEffectLayer),
			new LuaField("ZhenFaLayer", get_ZhenFaLayer, set_ZhenFaLayer),
		};

		LuaScriptMgr.RegisterLib(L, "LANRARIA.CameraEffectInterface", typeof(LANRARIA.CameraEffectInterface), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Always raises a Lua error. luaL_error does not return, so the following return is not
	/// reached in practice.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_CameraEffectInterface(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LANRARIA.CameraEffectInterface class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// The Type that GetClassType pushes, cached once for the class.
	/// </summary>
	static Type classType = typeof(LANRARIA.CameraEffectInterface);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_character(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)o;

		// This guard is the same in every accessor of this class. A table at index 1 gives an
		// unknown-member error, and any other non-instance gives a nil-index error. The error
		// stops execution before obj is used.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name character");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index character on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.character);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_PostEffectMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_PostEffectMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_PostEffectMask on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_PostEffectMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PostEffectLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PostEffectLayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PostEffectLayer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PostEffectLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZhenFaLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ZhenFaLayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ZhenFaLayer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ZhenFaLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_character(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name character");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index character on a nil value");
			}
		}

		// The value at index 3 is requested as a UnityEngine.GameObject and replaces the stored
		// reference outright.
		obj.character = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_PostEffectMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_PostEffectMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_PostEffectMask on a nil value");
			}
		}

		// m_PostEffectMask is typed as a MeshRenderer, so the value at index 3 is requested as
		// that component type, not as a GameObject.
		obj.m_PostEffectMask = (UnityEngine.MeshRenderer)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.MeshRenderer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PostEffectLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PostEffectLayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PostEffectLayer on a nil value");
			}
		}

		// The int cast truncates toward zero: a script passing 8.9 stores 8, and one passing -0.5
		// stores 0. No range check is made on the stored value.
		obj.PostEffectLayer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZhenFaLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ZhenFaLayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ZhenFaLayer on a nil value");
			}
		}

		// Same truncating double-to-int cast as PostEffectLayer, so 3.7 becomes 3.
		obj.ZhenFaLayer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Two stack slots are expected, self at 1 and the GameObject at 2. So
	/// obj:PlayColorCrossFadeIn(go) passes the count check, while obj:PlayColorCrossFadeIn() fails
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayColorCrossFadeIn(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CameraEffectInterface");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.PlayColorCrossFadeIn(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyCamera(IntPtr L)
	{
		// Only self is expected. The GameObject the component returns is pushed as the single
		// result, which is why this callback returns 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CameraEffectInterface");
		UnityEngine.GameObject o = obj.CopyCamera();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitCameraPath(IntPtr L)
	{
		// InitCameraPath, OnCameraMoveEnd, playFlash and endCameraCloseup share this shape: a
		// count of 1 for self alone, the forwarded call, and nothing pushed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CameraEffectInterface");
		obj.InitCameraPath();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCameraMoveEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CameraEffectInterface");
		obj.OnCameraMoveEnd();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int playCameraCloseupCharacter(IntPtr L)
	{
		// Same two-slot layout as PlayColorCrossFadeIn, with the GameObject at index 2 forwarded
		// unchanged.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CameraEffectInterface");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.playCameraCloseupCharacter(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int playFlash(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CameraEffectInterface");
		obj.playFlash();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int endCameraCloseup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CameraEffectInterface obj = (LANRARIA.CameraEffectInterface)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CameraEffectInterface");
		obj.endCameraCloseup();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Works like the blur binding's __eq. An operand that is not a UnityEngine.Object becomes
		// null, and Unity's == decides the result, including for destroyed objects.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
