/*
 * Exposes a Unity component of type LANRARIA.MaterialAnimationAssistant to Lua scripts through the
 * LuaInterface bridge. Register hands the script manager two tables. One maps Lua method names to
 * static callbacks that forward to the component, and the other pairs each exposed field with a
 * getter and a setter callback. Each callback receives the raw Lua state, reads its arguments from
 * fixed stack slots, acts on the component, pushes any result and returns how many values it left
 * on the stack. Field accessors find the component through GetTarget, while method callbacks go
 * through GetSelf.
 */
using LuaInterface;
using UnityEngine;


/// <summary>
/// A static-only wrapper with no per-instance state, so every callback works solely from the Lua
/// state pointer it is passed.
/// </summary>
public class LANRARIA_MaterialAnimationAssistantWrap 
{
	/// <summary>
	/// Type object handed back to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(LANRARIA.MaterialAnimationAssistant);

	/// <summary>
	/// Builds the name tables and registers them under "LANRARIA.MaterialAnimationAssistant"; L is
	/// the Lua state pointer that every callback later receives.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Lua name on the left, C# callback on the right. "New" is wired to a callback that only
		// raises an error, and "__eq" routes Lua's == operator to Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetSkinnedMeshRenderer", GetSkinnedMeshRenderer),
			new LuaMethod("PlayAfterImage", PlayAfterImage),
			new LuaMethod("EndAfterImage", EndAfterImage),
			new LuaMethod("CreateAfterImageWithScaleEffect", CreateAfterImageWithScaleEffect),
			new LuaMethod("playFadeout", playFadeout),
			new LuaMethod("playFallOffHighlight", playFallOffHighlight),
			new LuaMethod("playHighlight", playHighlight),
			new LuaMethod("playFossilisedEffect", playFossilisedEffect),
			new LuaMethod("endFossilisedEffect", endFossilisedEffect),
			new LuaMethod("playRetinueFossilisedEffect", playRetinueFossilisedEffect),
			new LuaMethod("endRetinueFossilisedEffect", endRetinueFossilisedEffect),
			new LuaMethod("resetShader", resetShader),
			new LuaMethod("New", _CreateLANRARIA_MaterialAnimationAssistant),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry gives Lua read and write access to one member of the component: reading the
		// name calls the getter, and assigning to it calls the setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("HighLight", get_HighLight, set_HighLight),
			new LuaField("HighLightColor", get_HighLightColor, set_HighLightColor),
			new LuaField("FadeoutColor", get_FadeoutColor, set_FadeoutColor),
			new LuaField("ShakeOffset", get_ShakeOffset, set_ShakeOffset),
			new LuaField("ShakeAmp", get_ShakeAmp, set_ShakeAmp),
			new LuaField("m_HighlightShader", get_m_HighlightShader, set_m_HighlightShader),
			new LuaField("m_FadeoutShader", get_m_FadeoutShader, set_m_FadeoutShader),
			new LuaField("m_FossilisedShader", get_m_FossilisedShader, set_m_FossilisedShader),
			new LuaField("m_FossilisedMap", get_m_FossilisedMap, set_m_FossilisedMap),
			new LuaField("HighLightDuration", get_HighLightDuration, set_HighLightDuration),
			new LuaField("MaxHighLight", get_MaxHighLight, set_MaxHighLight),
			new LuaField("FadeoutDuration", get_FadeoutDuration, set_FadeoutDuration),
			new LuaField("FalloffFadeoutDuration", get_FalloffFadeoutDuration, set_FalloffFadeoutDuration),
			new LuaField("FalloffHighLightDuration", get_FalloffHighLightDuration, set_FalloffHighLightDuration),
			new LuaField("afterImageEffect", get_afterImageEffect, set_afterImageEffect),
			new LuaField("afterImageWithScaleEffect", get_afterImageWithScaleEffect, set_afterImageWithScaleEffect),
			new LuaField("isEmit", get_isEmit, set_isEmit),
			new LuaField("EmitInterval", get_EmitInterval, set_EmitInterval),
		};

		// The last argument names MonoBehaviour as the base type for this registration.
		LuaScriptMgr.RegisterLib(L, "LANRARIA.MaterialAnimationAssistant", typeof(LANRARIA.MaterialAnimationAssistant), methods, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLANRARIA_MaterialAnimationAssistant(System.IntPtr L)
	{
		// Lua code cannot construct the component; calling New raises this Lua error instead of
		// returning an instance.
		LuaDLL.luaL_error(L, "LANRARIA.MaterialAnimationAssistant class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type; the return value 1 tells Lua that one result was left on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared lookup for the field getters and setters. It takes the object at stack slot 1 and
	/// raises a Lua error naming memberName when no component is there. The message depends on what
	/// slot 1 holds: a Lua table gives "unknown member name HighLight", and anything else gives
	/// "attempt to index HighLight on a nil value".
	/// </summary>
	private static LANRARIA.MaterialAnimationAssistant GetTarget(System.IntPtr L, string memberName)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, so an object of another type at slot 1 throws
		// InvalidCastException rather than reaching the null branch.
		LANRARIA.MaterialAnimationAssistant assistant = (LANRARIA.MaterialAnimationAssistant)target;

		if (assistant == null)
		{
			// Only reached when the lookup produced null; the raw Lua type at slot 1 decides which
			// error text is used.
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}

		return assistant;
	}

	/// <summary>
	/// Every getter follows the same shape: find the component, push the member's current value,
	/// and return 1 for one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HighLight(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "HighLight");
		LuaScriptMgr.Push(L, assistant.HighLight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HighLightColor(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "HighLightColor");
		LuaScriptMgr.Push(L, assistant.HighLightColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FadeoutColor(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "FadeoutColor");
		LuaScriptMgr.Push(L, assistant.FadeoutColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ShakeOffset(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "ShakeOffset");
		LuaScriptMgr.Push(L, assistant.ShakeOffset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ShakeAmp(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "ShakeAmp");
		LuaScriptMgr.Push(L, assistant.ShakeAmp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_HighlightShader(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "m_HighlightShader");
		LuaScriptMgr.Push(L, assistant.m_HighlightShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_FadeoutShader(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "m_FadeoutShader");
		LuaScriptMgr.Push(L, assistant.m_FadeoutShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_FossilisedShader(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "m_FossilisedShader");
		LuaScriptMgr.Push(L, assistant.m_FossilisedShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_FossilisedMap(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "m_FossilisedMap");
		LuaScriptMgr.Push(L, assistant.m_FossilisedMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HighLightDuration(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "HighLightDuration");
		LuaScriptMgr.Push(L, assistant.HighLightDuration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxHighLight(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "MaxHighLight");
		LuaScriptMgr.Push(L, assistant.MaxHighLight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FadeoutDuration(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "FadeoutDuration");
		LuaScriptMgr.Push(L, assistant.FadeoutDuration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FalloffFadeoutDuration(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "FalloffFadeoutDuration");
		LuaScriptMgr.Push(L, assistant.FalloffFadeoutDuration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FalloffHighLightDuration(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "FalloffHighLightDuration");
		LuaScriptMgr.Push(L, assistant.FalloffHighLightDuration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_afterImageEffect(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "afterImageEffect");
		LuaScriptMgr.Push(L, assistant.afterImageEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_afterImageWithScaleEffect(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "afterImageWithScaleEffect");
		LuaScriptMgr.Push(L, assistant.afterImageWithScaleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isEmit(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "isEmit");
		LuaScriptMgr.Push(L, assistant.isEmit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EmitInterval(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "EmitInterval");
		LuaScriptMgr.Push(L, assistant.EmitInterval);
		return 1;
	}

	/// <summary>
	/// Every setter reads the new value from stack slot 3, with the component at slot 1. It returns
	/// 0 because it leaves nothing on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HighLight(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "HighLight");
		// Lua numbers arrive as double and are narrowed to float here, as in every numeric setter,
		// so very precise values lose digits; for example, 0.1 becomes the nearest float.
		assistant.HighLight = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HighLightColor(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "HighLightColor");
		// Colors are read through the bridge's color reader rather than as separate numbers.
		assistant.HighLightColor = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FadeoutColor(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "FadeoutColor");
		assistant.FadeoutColor = LuaScriptMgr.GetColor(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ShakeOffset(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "ShakeOffset");
		// The offset is read as a single Vector3 value through the bridge's vector reader.
		assistant.ShakeOffset = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ShakeAmp(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "ShakeAmp");
		assistant.ShakeAmp = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_HighlightShader(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "m_HighlightShader");
		// The shader is fetched by GetUnityObject with typeof(Shader) and then cast explicitly, so
		// a non-null object of another type throws InvalidCastException.
		assistant.m_HighlightShader = (Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_FadeoutShader(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "m_FadeoutShader");
		assistant.m_FadeoutShader = (Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_FossilisedShader(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "m_FossilisedShader");
		assistant.m_FossilisedShader = (Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_FossilisedMap(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "m_FossilisedMap");
		// Same pattern as the shader setters, but the expected type is Texture.
		assistant.m_FossilisedMap = (Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(Texture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HighLightDuration(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "HighLightDuration");
		assistant.HighLightDuration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxHighLight(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "MaxHighLight");
		assistant.MaxHighLight = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FadeoutDuration(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "FadeoutDuration");
		assistant.FadeoutDuration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FalloffFadeoutDuration(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "FalloffFadeoutDuration");
		assistant.FalloffFadeoutDuration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FalloffHighLightDuration(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "FalloffHighLightDuration");
		assistant.FalloffHighLightDuration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_afterImageEffect(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "afterImageEffect");
		// The value is fetched as LANRARIA.AfterImageEffect, so the Lua value must be that
		// component type.
		assistant.afterImageEffect = (LANRARIA.AfterImageEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(LANRARIA.AfterImageEffect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_afterImageWithScaleEffect(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "afterImageWithScaleEffect");
		// Like afterImageEffect, except that the expected component type is
		// LANRARIA.AfterImageWithScaleEffect.
		assistant.afterImageWithScaleEffect = (LANRARIA.AfterImageWithScaleEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(LANRARIA.AfterImageWithScaleEffect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isEmit(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "isEmit");
		// Read as a Lua boolean.
		assistant.isEmit = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EmitInterval(System.IntPtr L)
	{
		LANRARIA.MaterialAnimationAssistant assistant = GetTarget(L, "EmitInterval");
		assistant.EmitInterval = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Used by the method callbacks instead of GetTarget; the bridge resolves slot 1 as the self
	/// argument and is given the class name string along with the slot.
	/// </summary>
	private static LANRARIA.MaterialAnimationAssistant GetSelf(System.IntPtr L)
	{
		return (LANRARIA.MaterialAnimationAssistant)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.MaterialAnimationAssistant");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkinnedMeshRenderer(System.IntPtr L)
	{
		// An argument count of 1 means the only argument is the component itself, as when Lua
		// calls obj:GetSkinnedMeshRenderer().
		LuaScriptMgr.CheckArgsCount(L, 1);
		LANRARIA.MaterialAnimationAssistant assistant = GetSelf(L);
		// The renderer is pushed as returned and becomes Lua's single return value.
		SkinnedMeshRenderer renderer = assistant.GetSkinnedMeshRenderer();
		LuaScriptMgr.Push(L, renderer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAfterImage(System.IntPtr L)
	{
		// PlayAfterImage and EndAfterImage are separate calls, and the wrapper adds nothing that
		// pairs them, so the Lua side decides when each one runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).PlayAfterImage();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndAfterImage(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).EndAfterImage();
		return 0;
	}

	/// <summary>
	/// Takes the component plus five numbers and returns the created effect to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateAfterImageWithScaleEffect(System.IntPtr L)
	{
		// Six counts self plus five arguments; a call with any other count is rejected before any
		// number is read.
		LuaScriptMgr.CheckArgsCount(L, 6);
		LANRARIA.MaterialAnimationAssistant assistant = GetSelf(L);
		// Argument slots 2 to 6 map in order onto the five float parameters, each narrowed from a
		// Lua double.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
		float arg5 = (float)LuaScriptMgr.GetNumber(L, 6);
		// The created effect is pushed so Lua can keep or configure it; this wrapper does not
		// store it in the afterImageWithScaleEffect field.
		LANRARIA.AfterImageWithScaleEffect effect = assistant.CreateAfterImageWithScaleEffect(arg1, arg2, arg3, arg4, arg5);
		LuaScriptMgr.Push(L, effect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int playFadeout(System.IntPtr L)
	{
		// Like the other effect calls below it, this takes no arguments beyond self and returns
		// nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).playFadeout();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int playFallOffHighlight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).playFallOffHighlight();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int playHighlight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).playHighlight();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int playFossilisedEffect(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).playFossilisedEffect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int endFossilisedEffect(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).endFossilisedEffect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int playRetinueFossilisedEffect(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).playRetinueFossilisedEffect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int endRetinueFossilisedEffect(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).endRetinueFossilisedEffect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int resetShader(System.IntPtr L)
	{
		// The call is forwarded with no arguments; any change to materials happens inside the
		// component.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GetSelf(L).resetShader();
		return 0;
	}

	/// <summary>
	/// Backs Lua's == for these objects by fetching both operands and comparing them with Object's
	/// == operator.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null, instead of throwing, for an operand that is not an Object
		// instance.
		Object left = LuaScriptMgr.GetLuaObject(L, 1) as Object;
		Object right = LuaScriptMgr.GetLuaObject(L, 2) as Object;
		bool equal = left == right;
		LuaScriptMgr.Push(L, equal);
		// Pushes the comparison result as the single return value.
		return 1;
	}
}
