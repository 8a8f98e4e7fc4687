/*
 * Exposes a camera blur component to Lua. Register gives RegisterLib a method table and four
 * getter/setter pairs under the name LANRARIA.CameraBlur, with MonoBehaviour as the base type.
 * Each getter takes the component from stack index 1 and pushes one field. Each setter writes the
 * value found at index 3 into that field. New only raises an error, so scripts work only with
 * instances they get elsewhere, and __eq compares those instances as Unity objects.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for LANRARIA.CameraBlur that exposes its four fields as properties. Every callback
/// returns the number of values it pushed onto the Lua stack.
/// </summary>
public class LANRARIA_CameraBlurWrap
{
	/// <summary>
	/// Must run on a Lua state before scripts use LANRARIA.CameraBlur. The two arrays built here
	/// are the whole surface scripts can see, so a member left out of them cannot be reached from
	/// Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateLANRARIA_CameraBlur),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("shader", get_shader, set_shader),
			new LuaField("BlurDuration", get_BlurDuration, set_BlurDuration),
			new LuaField("BlurRadius", get_BlurRadius, set_BlurRadius),
			new LuaField("PlayingBlur", get_PlayingBlur, set_PlayingBlur),
		};

		LuaScriptMgr.RegisterLib(L, "LANRARIA.CameraBlur", typeof(LANRARIA.CameraBlur), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Registered as New but always raises a Lua error, so calling LANRARIA.CameraBlur.New() from a
	/// script fails and creates no component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_CameraBlur(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LANRARIA.CameraBlur class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Computed once for the class, so every GetClassType call pushes the same Type object.
	/// </summary>
	static Type classType = typeof(LANRARIA.CameraBlur);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraBlur obj = (LANRARIA.CameraBlur)o;

		// A null here means index 1 held no live instance. A table, such as the class table
		// itself, gets an unknown-member message, and anything else gets a nil-index message.
		// luaL_error raises a Lua error and does not return, so the dereference below runs only
		// with a non-null obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shader on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.shader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BlurDuration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraBlur obj = (LANRARIA.CameraBlur)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BlurDuration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BlurDuration on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BlurDuration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BlurRadius(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraBlur obj = (LANRARIA.CameraBlur)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BlurRadius");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BlurRadius on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BlurRadius);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayingBlur(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraBlur obj = (LANRARIA.CameraBlur)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayingBlur");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayingBlur on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PlayingBlur);
		return 1;
	}

	/// <summary>
	/// For instance writes, __newindex passes the object, the key and the value, so the new value
	/// sits at index 3 and is requested there as a UnityEngine.Shader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraBlur obj = (LANRARIA.CameraBlur)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shader on a nil value");
			}
		}

		obj.shader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BlurDuration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraBlur obj = (LANRARIA.CameraBlur)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BlurDuration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BlurDuration on a nil value");
			}
		}

		// Lua numbers arrive as double and are narrowed to float, so very precise values lose
		// digits. No range check is made before the assignment.
		obj.BlurDuration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BlurRadius(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraBlur obj = (LANRARIA.CameraBlur)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BlurRadius");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BlurRadius on a nil value");
			}
		}

		obj.BlurRadius = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayingBlur(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CameraBlur obj = (LANRARIA.CameraBlur)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayingBlur");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayingBlur on a nil value");
			}
		}

		// The flag is taken from the same index 3 slot as the other setters, read as a boolean.
		obj.PlayingBlur = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// __eq receives exactly the two compared operands, and CheckArgsCount rejects any other
		// count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null. Unity's
		// overloaded == also treats a destroyed object as equal to null. So a destroyed component
		// compares equal to any non-Unity value, and two non-Unity values compare equal to each
		// other.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
