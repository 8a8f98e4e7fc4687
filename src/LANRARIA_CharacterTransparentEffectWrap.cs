/*
 * Binds a second Unity effect component into Lua with the same pattern. Register lists five method
 * callbacks and an empty field table, New always raises an error, and scripts reach instances that
 * already exist as components. The two effect callbacks take the component from slot 1 and forward
 * any remaining arguments to it, while __eq compares by Unity object identity.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LANRARIA.CharacterTransparentEffect to Lua as methods only; it has no field bindings.
/// </summary>
public class LANRARIA_CharacterTransparentEffectWrap
{
	public LANRARIA_CharacterTransparentEffectWrap()
	{
	}
	private static Type classType = typeof(LANRARIA.CharacterTransparentEffect);
	public static void Register(IntPtr L)
	{
		LuaMethod[] arg0 = new LuaMethod[]
		{
			new LuaMethod("setTintColor", new LuaCSFunction(LANRARIA_CharacterTransparentEffectWrap.setTintColor)), 
			new LuaMethod("RevertEffect", new LuaCSFunction(LANRARIA_CharacterTransparentEffectWrap.RevertEffect)), 
			new LuaMethod("New", new LuaCSFunction(LANRARIA_CharacterTransparentEffectWrap._CreateLANRARIA_CharacterTransparentEffect)), 
			new LuaMethod("GetClassType", new LuaCSFunction(LANRARIA_CharacterTransparentEffectWrap.GetClassType)), 
			new LuaMethod("__eq", new LuaCSFunction(LANRARIA_CharacterTransparentEffectWrap.Lua_Eq))
		};
		// The empty field array means no component fields are readable or writable from Lua; only
		// the listed methods are exposed.
		LuaField[] arg1 = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "LANRARIA.CharacterTransparentEffect", classType, arg0, arg1, typeof(UnityEngine.MonoBehaviour));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLANRARIA_CharacterTransparentEffect(IntPtr L)
	{
		// luaL_error does not return, so a script calling New gets this message and the return 0
		// only gives the method a value.
		LuaDLL.luaL_error(L, "LANRARIA.CharacterTransparentEffect class does not have a constructor function");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setTintColor(IntPtr L)
	{
		// Three slots are expected: self, a color and an alpha number, as in
		// effect:setTintColor(c, 0.5).
		LuaScriptMgr.CheckArgsCount(L, 3);
		LANRARIA.CharacterTransparentEffect characterTransparentEffect = (LANRARIA.CharacterTransparentEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CharacterTransparentEffect");
		// GetColor converts slot 2 into a UnityEngine.Color, and alpha arrives separately as a
		// float narrowed from a Lua number.
		UnityEngine.Color color = LuaScriptMgr.GetColor(L, 2);
		float alpha = (float)LuaScriptMgr.GetNumber(L, 3);
		characterTransparentEffect.setTintColor(color, alpha);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RevertEffect(IntPtr L)
	{
		// Only self is expected, so the call must use colon syntax.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.CharacterTransparentEffect characterTransparentEffect = (LANRARIA.CharacterTransparentEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CharacterTransparentEffect");
		characterTransparentEffect.RevertEffect();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This relies on Unity's == overload, so a destroyed component compares equal to nil.
		bool flag = x == y;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
