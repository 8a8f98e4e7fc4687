/*
 * Binds a Unity MonoBehaviour effect component into Lua through LuaInterface. Register hands
 * RegisterLib a table of method callbacks and a table of getter/setter pairs, and each callback
 * then runs when a script calls a method or reads or writes a field. Every callback receives only
 * the Lua state pointer and finds its arguments on the Lua stack, with the component at slot 1.
 * Field callbacks fetch the component with GetLuaObject and raise their own Lua errors when it is
 * null, while method callbacks check the argument count and fetch self with GetUnityObjectSelf.
 * Each callback returns how many values it pushed: 1 for getters, GetClassType and __eq, and 0
 * otherwise.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LANRARIA.CharacterDissolveEffect to Lua: instance methods, six read/write fields, an
/// always-failing New, and __eq.
/// </summary>
public class LANRARIA_CharacterDissolveEffectWrap
{
	public LANRARIA_CharacterDissolveEffectWrap()
	{
	}
	/// <summary>
	/// Shared by Register, which passes it to RegisterLib, and by GetClassType, which pushes it
	/// back to scripts.
	/// </summary>
	private static Type classType = typeof(LANRARIA.CharacterDissolveEffect);
	/// <summary>
	/// Must run once per Lua state before any script touches LANRARIA.CharacterDissolveEffect; the
	/// registered name must stay identical to the name passed to GetUnityObjectSelf below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: each string is the key scripts call, so renaming an entry changes the
		// Lua-facing API even when the C# method stays the same. Lua consults __eq when ==
		// compares two userdata values.
		LuaMethod[] arg0 = new LuaMethod[]
		{
			new LuaMethod("startDissolve", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.startDissolve)), 
			new LuaMethod("DisDissolve", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.DisDissolve)), 
			new LuaMethod("startOutLine", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.startOutLine)), 
			new LuaMethod("setOutLineColor", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.setOutLineColor)), 
			new LuaMethod("revert", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.revert)), 
			new LuaMethod("New", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap._CreateLANRARIA_CharacterDissolveEffect)), 
			new LuaMethod("GetClassType", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.GetClassType)), 
			new LuaMethod("__eq", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.Lua_Eq))
		};
		// Field table: each entry pairs a getter with a setter callback, so all six fields can be
		// both read and assigned from Lua.
		LuaField[] arg1 = new LuaField[]
		{
			new LuaField("m_DissolveShader", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.get_m_DissolveShader), new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.set_m_DissolveShader)), 
			new LuaField("m_CharacterHighlightShader", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.get_m_CharacterHighlightShader), new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.set_m_CharacterHighlightShader)), 
			new LuaField("m_DissolveTexture", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.get_m_DissolveTexture), new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.set_m_DissolveTexture)), 
			new LuaField("Duration", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.get_Duration), new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.set_Duration)), 
			new LuaField("PlayingDissolve", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.get_PlayingDissolve), new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.set_PlayingDissolve)), 
			new LuaField("PlayingDisDissolve", new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.get_PlayingDisDissolve), new LuaCSFunction(LANRARIA_CharacterDissolveEffectWrap.set_PlayingDisDissolve))
		};
		// MonoBehaviour is passed as the base type alongside the two tables. Scripts must obtain
		// instances from existing components, because New only raises an error.
		LuaScriptMgr.RegisterLib(L, "LANRARIA.CharacterDissolveEffect", classType, arg0, arg1, typeof(UnityEngine.MonoBehaviour));
	}
	/// <summary>
	/// MonoPInvokeCallback marks each static callback as an entry point handed to native Lua, which
	/// ahead-of-time platforms require for delegates called from native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLANRARIA_CharacterDissolveEffect(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return here, so the return 0 only gives the
		// method a value. A script calling New receives this message.
		LuaDLL.luaL_error(L, "LANRARIA.CharacterDissolveEffect class does not have a constructor function");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// One result: the Type held in classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DissolveShader(IntPtr L)
	{
		// Slot 1 holds the value being indexed. GetLuaObject returns the C# object behind it, and
		// the cast assumes that object is this component type.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		// A null component means slot 1 was not a live instance. The branch then picks the error
		// message by the Lua type found at slot 1.
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			// A table at slot 1 means a plain Lua table was indexed by this name, so the error
			// reports an unknown member rather than a nil access.
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DissolveShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DissolveShader on a nil value");
			}
		}
		// This line is reached only with a non-null component, since luaL_error does not return.
		// One value is pushed, so the getter returns 1.
		LuaScriptMgr.Push(L, characterDissolveEffect.m_DissolveShader);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_CharacterHighlightShader(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CharacterHighlightShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CharacterHighlightShader on a nil value");
			}
		}
		LuaScriptMgr.Push(L, characterDissolveEffect.m_CharacterHighlightShader);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DissolveTexture(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DissolveTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DissolveTexture on a nil value");
			}
		}
		LuaScriptMgr.Push(L, characterDissolveEffect.m_DissolveTexture);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Duration(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name Duration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Duration on a nil value");
			}
		}
		// Duration is pushed as a Lua number.
		LuaScriptMgr.Push(L, characterDissolveEffect.Duration);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayingDissolve(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayingDissolve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayingDissolve on a nil value");
			}
		}
		// The flag is pushed as a Lua boolean.
		LuaScriptMgr.Push(L, characterDissolveEffect.PlayingDissolve);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayingDisDissolve(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayingDisDissolve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayingDisDissolve on a nil value");
			}
		}
		LuaScriptMgr.Push(L, characterDissolveEffect.PlayingDisDissolve);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DissolveShader(IntPtr L)
	{
		// Setters use this stack layout: slot 1 is the component, slot 2 is skipped, and slot 3 is
		// the new value. The null check mirrors the getter's, so assigning on nil or on a table
		// gives the same errors as reading.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DissolveShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DissolveShader on a nil value");
			}
		}
		// GetUnityObject reads slot 3 as a Shader, and the result is assigned straight to the
		// component field.
		characterDissolveEffect.m_DissolveShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_CharacterHighlightShader(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CharacterHighlightShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CharacterHighlightShader on a nil value");
			}
		}
		// Same Shader read from slot 3 as the dissolve shader setter, but it goes into the
		// highlight shader field.
		characterDissolveEffect.m_CharacterHighlightShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DissolveTexture(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DissolveTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DissolveTexture on a nil value");
			}
		}
		// The cast is to UnityEngine.Texture, so any Texture subclass such as Texture2D fits.
		characterDissolveEffect.m_DissolveTexture = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Texture));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Duration(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name Duration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Duration on a nil value");
			}
		}
		// Lua numbers arrive as double and are narrowed to float. For example, 0.1 becomes the
		// nearest float, about 0.100000001.
		characterDissolveEffect.Duration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayingDissolve(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayingDissolve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayingDissolve on a nil value");
			}
		}
		// GetBoolean reads slot 3 as the new value of the flag.
		characterDissolveEffect.PlayingDissolve = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayingDisDissolve(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)luaObject;
		bool flag = characterDissolveEffect == null;
		if (flag)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			bool flag2 = type == LuaTypes.LUA_TTABLE;
			if (flag2)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayingDisDissolve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayingDisDissolve on a nil value");
			}
		}
		// Same slot-3 boolean read as PlayingDissolve, but for the reverse flag.
		characterDissolveEffect.PlayingDisDissolve = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int startDissolve(IntPtr L)
	{
		// Exactly one argument is expected, the component itself. Scripts must call it with colon
		// syntax, as in effect:startDissolve(); a dot call without self fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CharacterDissolveEffect");
		characterDissolveEffect.startDissolve();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisDissolve(IntPtr L)
	{
		// Same single-argument colon-call pattern as startDissolve. Nothing is pushed, so it
		// returns 0.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CharacterDissolveEffect");
		characterDissolveEffect.DisDissolve();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int startOutLine(IntPtr L)
	{
		// Same single-argument colon-call pattern. The outline call takes no parameters from Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CharacterDissolveEffect");
		characterDissolveEffect.startOutLine();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setOutLineColor(IntPtr L)
	{
		// Five slots are expected: self, then red, green, blue and alpha. For example,
		// effect:setOutLineColor(1, 0.5, 0, 1) fills slots 1 to 5 and passes 1f, 0.5f, 0f and 1f.
		LuaScriptMgr.CheckArgsCount(L, 5);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CharacterDissolveEffect");
		// Each channel is narrowed from double to float. No clamping happens here, so the
		// component receives the values as given.
		float r = (float)LuaScriptMgr.GetNumber(L, 2);
		float g = (float)LuaScriptMgr.GetNumber(L, 3);
		float b = (float)LuaScriptMgr.GetNumber(L, 4);
		float alpha = (float)LuaScriptMgr.GetNumber(L, 5);
		characterDissolveEffect.setOutLineColor(r, g, b, alpha);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int revert(IntPtr L)
	{
		// Same single-argument colon-call pattern; revert takes only self.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CharacterDissolveEffect characterDissolveEffect = (LANRARIA.CharacterDissolveEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CharacterDissolveEffect");
		characterDissolveEffect.revert();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua passes the two operands of == to __eq, so exactly two slots are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast yields null for any value that is not a UnityEngine.Object, so two such
		// values compare equal.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == overload compares the engine objects and treats a destroyed
		// object as equal to null.
		bool flag = x == y;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
