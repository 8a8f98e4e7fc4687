/*
 * Exposes LANRARIA.GameMgr to Lua through LuaInterface. Register builds one table of named C#
 * callbacks and one table of field accessors, then hands both to LuaScriptMgr.RegisterLib under
 * the name LANRARIA.GameMgr. Each callback reads its arguments from the Lua stack L, forwards them
 * to the matching GameMgr member, pushes any result and returns the number of values it left for
 * Lua. Static members take their arguments from index 1. Instance methods and instance field
 * accessors expect the GameMgr object at index 1, so Lua must call them with colon syntax or pass
 * the object explicitly. The only state kept here is the cached class Type; all other data lives
 * on GameMgr.
 */
using System;
using LuaInterface;

/// <summary>
/// Contains only static callbacks. None of the names below exist in a Lua state until Register has
/// run on that state.
/// </summary>
public class LANRARIA_GameMgrWrap
{
	/// <summary>
	/// Set once when the class is initialised. GetClassType pushes this same Type object on every
	/// call.
	/// </summary>
	private static Type classType = typeof(LANRARIA.GameMgr);
	/// <summary>
	/// Installs the class into the Lua state L. The two arrays below are the whole Lua-visible
	/// surface this wrapper gives GameMgr. A member added to GameMgr stays unreachable from Lua
	/// until it has a callback here and an entry in one of these arrays.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua name to a callback. "New" maps to a function that only raises an
		// error. "GetClassType" returns the cached Type. "__eq" is the metamethod Lua consults
		// when == compares two values of this class.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Exit", Exit),
			new LuaMethod("GetDeviceInfo", GetDeviceInfo),
			new LuaMethod("GetChannel", GetChannel),
			new LuaMethod("GetChanTag", GetChanTag),
			new LuaMethod("SetFrameRate", SetFrameRate),
			new LuaMethod("SetRenderTargetQuality", SetRenderTargetQuality),
			new LuaMethod("SetMainCameraOpen", SetMainCameraOpen),
			new LuaMethod("SetOnSceneEffects", SetOnSceneEffects),
			new LuaMethod("SetSceneFastBloom", SetSceneFastBloom),
			new LuaMethod("GetPatcherInfo", GetPatcherInfo),
			new LuaMethod("IsAppleReview", IsAppleReview),
			new LuaMethod("IsFirstRun", IsFirstRun),
			new LuaMethod("GetResrcDir", GetResrcDir),
			new LuaMethod("GetArchive", GetArchive),
			new LuaMethod("GetGasIp", GetGasIp),
			new LuaMethod("GetGasPort", GetGasPort),
			new LuaMethod("IsIPhone", IsIPhone),
			new LuaMethod("IsWin", IsWin),
			new LuaMethod("IsAndroid", IsAndroid),
			new LuaMethod("RoughSetParticleSystemScale", RoughSetParticleSystemScale),
			new LuaMethod("GetStringLen", GetStringLen),
			new LuaMethod("GetLeftSubString", GetLeftSubString),
			new LuaMethod("New", _CreateLANRARIA_GameMgr),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each LuaField pairs a getter and a setter callback for one member name. m_eRunMode is
		// the only entry with a null setter, so Lua can read it but has no callback for assigning
		// it. The first five entries wrap static members and ignore the object slot. All later
		// entries need a GameMgr instance at stack index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("ms_luaMgr", get_ms_luaMgr, set_ms_luaMgr),
			new LuaField("ms_sceneMgr", get_ms_sceneMgr, set_ms_sceneMgr),
			new LuaField("ms_resourceMgr", get_ms_resourceMgr, set_ms_resourceMgr),
			new LuaField("ms_uiMgr", get_ms_uiMgr, set_ms_uiMgr),
			new LuaField("m_eRunMode", get_m_eRunMode, null),
			new LuaField("m_HighlightShader", get_m_HighlightShader, set_m_HighlightShader),
			new LuaField("m_TrasparentHighlightShader", get_m_TrasparentHighlightShader, set_m_TrasparentHighlightShader),
			new LuaField("m_FadeoutShader", get_m_FadeoutShader, set_m_FadeoutShader),
			new LuaField("m_FossilisedShader", get_m_FossilisedShader, set_m_FossilisedShader),
			new LuaField("m_FossilisedMap", get_m_FossilisedMap, set_m_FossilisedMap),
			new LuaField("m_DissolveTexture", get_m_DissolveTexture, set_m_DissolveTexture),
			new LuaField("m_AnmFadeout", get_m_AnmFadeout, set_m_AnmFadeout),
			new LuaField("m_AnmHightlight", get_m_AnmHightlight, set_m_AnmHightlight),
			new LuaField("m_CloseupShader", get_m_CloseupShader, set_m_CloseupShader),
			new LuaField("m_AnmCloseup", get_m_AnmCloseup, set_m_AnmCloseup),
			new LuaField("m_AnmEndCloseup", get_m_AnmEndCloseup, set_m_AnmEndCloseup),
			new LuaField("m_TintColorShader", get_m_TintColorShader, set_m_TintColorShader),
			new LuaField("m_DissolveShader", get_m_DissolveShader, set_m_DissolveShader),
			new LuaField("m_CharacterHighlightShader", get_m_CharacterHighlightShader, set_m_CharacterHighlightShader),
			new LuaField("m_ParticleScaleShader", get_m_ParticleScaleShader, set_m_ParticleScaleShader),
			new LuaField("m_ParticleDepthOffsetScaleShader", get_m_ParticleDepthOffsetScaleShader, set_m_ParticleDepthOffsetScaleShader),
			new LuaField("m_ParticleZTestOffScaleShader", get_m_ParticleZTestOffScaleShader, set_m_ParticleZTestOffScaleShader),
			new LuaField("m_ScalingMaskAdditiveTint1Shader", get_m_ScalingMaskAdditiveTint1Shader, set_m_ScalingMaskAdditiveTint1Shader),
			new LuaField("m_UIParticleScaleShader", get_m_UIParticleScaleShader, set_m_UIParticleScaleShader),
			new LuaField("m_UICharScalerShader", get_m_UICharScalerShader, set_m_UICharScalerShader),
			new LuaField("m_UICharacterDualTextureScaleShader", get_m_UICharacterDualTextureScaleShader, set_m_UICharacterDualTextureScaleShader),
			new LuaField("m_UICharacterOutLineScaleShader", get_m_UICharacterOutLineScaleShader, set_m_UICharacterOutLineScaleShader),
			new LuaField("m_BlurShader", get_m_BlurShader, set_m_BlurShader),
			new LuaField("m_UIParticleMaskShader", get_m_UIParticleMaskShader, set_m_UIParticleMaskShader),
			new LuaField("m_UICDMaskMaterial", get_m_UICDMaskMaterial, set_m_UICDMaskMaterial),
			new LuaField("afterImageEffect", get_afterImageEffect, set_afterImageEffect),
			new LuaField("afterImageWithScaleEffect", get_afterImageWithScaleEffect, set_afterImageWithScaleEffect),
			new LuaField("m_PostEffectMask", get_m_PostEffectMask, set_m_PostEffectMask),
			new LuaField("m_OpenEyeEffectMask", get_m_OpenEyeEffectMask, set_m_OpenEyeEffectMask),
			new LuaField("m_ColorOffMat", get_m_ColorOffMat, set_m_ColorOffMat),
		};

		// The Lua name is passed as a string and the C# type is passed separately. The same dotted
		// string appears in every GetUnityObjectSelf call below, so renaming the class means
		// changing both places. MonoBehaviour is passed as the base type.
		LuaScriptMgr.RegisterLib(L, "LANRARIA.GameMgr", typeof(LANRARIA.GameMgr), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_GameMgr(IntPtr L)
	{
		// GameMgr is registered with a MonoBehaviour base, so Lua cannot create one through New.
		// luaL_error raises a Lua error and does not return, so the return 0 after it is not
		// reached. Lua code gets an existing object through the Instance field instead.
		LuaDLL.luaL_error(L, "LANRARIA.GameMgr class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type cached in classType and reports one result. Any arguments on the stack
		// are ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Instance is static, so this getter reads nothing from the stack and works whatever value
		// sits at index 1. It uses Push, while the manager getters below use PushObject.
		LuaScriptMgr.Push(L, LANRARIA.GameMgr.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ms_luaMgr(IntPtr L)
	{
		// Static like Instance, so there is no receiver check. Lua gets whatever ms_luaMgr holds
		// at the moment of the read.
		LuaScriptMgr.PushObject(L, LANRARIA.GameMgr.ms_luaMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ms_sceneMgr(IntPtr L)
	{
		// Each read fetches the current static value, so the next Lua access sees a later
		// reassignment, whether it came from C# or from set_ms_sceneMgr.
		LuaScriptMgr.PushObject(L, LANRARIA.GameMgr.ms_sceneMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ms_resourceMgr(IntPtr L)
	{
		// No stack arguments are read. The pushed value is ms_resourceMgr as it stands at call
		// time, not a value captured when Register ran.
		LuaScriptMgr.PushObject(L, LANRARIA.GameMgr.ms_resourceMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ms_uiMgr(IntPtr L)
	{
		// Returns one value to Lua. Like the other static getters, it needs no instance, so it has
		// no missing-object error path.
		LuaScriptMgr.PushObject(L, LANRARIA.GameMgr.ms_uiMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_eRunMode(IntPtr L)
	{
		// Index 1 is the receiver; for gm.m_eRunMode it is gm. GetLuaObject maps the Lua value
		// back to its C# object. If that object is non-null and of another type, the explicit cast
		// throws InvalidCastException, so only a GameMgr or null gets past this line.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		// A null obj means index 1 did not yield a GameMgr. A table there is the class table
		// itself, as in LANRARIA.GameMgr.m_eRunMode, where an instance field cannot be read
		// without an instance, so the message reports an unknown member. Any other value,
		// including nil, is reported as indexing nil.
		if (obj == null)
		{
			// The raw Lua type is inspected here because obj is null in both cases the error
			// messages below tell apart.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_eRunMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_eRunMode on a nil value");
			}
		}

		// luaL_error does not return, so this line runs only with a non-null obj. The fields array
		// gives m_eRunMode no setter, so this getter is Lua's only way to reach it.
		LuaScriptMgr.Push(L, obj.m_eRunMode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_HighlightShader(IntPtr L)
	{
		// Same receiver lookup as m_eRunMode. For gm.m_HighlightShader, gm is at index 1, and
		// nothing else on the stack is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_HighlightShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_HighlightShader on a nil value");
			}
		}

		// Pushes the Shader reference held by this GameMgr. set_m_HighlightShader stores
		// UnityEngine.Shader values into the same field, so a shader assigned from Lua reads back
		// here.
		LuaScriptMgr.Push(L, obj.m_HighlightShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_TrasparentHighlightShader(IntPtr L)
	{
		// Lua must index this member with the exact key m_TrasparentHighlightShader given in the
		// fields array. The field and both error strings use that same spelling.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_TrasparentHighlightShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_TrasparentHighlightShader on a nil value");
			}
		}

		// Reads from the object passed in, not from GameMgr.Instance, so each GameMgr object
		// returns its own shader.
		LuaScriptMgr.Push(L, obj.m_TrasparentHighlightShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_FadeoutShader(IntPtr L)
	{
		// LANRARIA.GameMgr.m_FadeoutShader puts the class table at index 1, so it takes the table
		// branch below. The shader is only readable through an instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_FadeoutShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_FadeoutShader on a nil value");
			}
		}

		// Returns exactly one value, the shader reference, to the Lua caller.
		LuaScriptMgr.Push(L, obj.m_FadeoutShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_FossilisedShader(IntPtr L)
	{
		// The cast happens before the null test, so a receiver of another C# type fails at the
		// cast rather than with one of the messages below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_FossilisedShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_FossilisedShader on a nil value");
			}
		}

		// The setter stores a UnityEngine.Shader here, so this reads back whatever Lua or C# last
		// assigned.
		LuaScriptMgr.Push(L, obj.m_FossilisedShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_FossilisedMap(IntPtr L)
	{
		// Receiver check as in the other instance getters. A call such as gm.m_FossilisedMap needs
		// gm at index 1.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_FossilisedMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_FossilisedMap on a nil value");
			}
		}

		// Unlike the shader getters, this field holds a Texture, as the cast in its setter shows.
		// Lua receives the Texture object itself.
		LuaScriptMgr.Push(L, obj.m_FossilisedMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_DissolveTexture(IntPtr L)
	{
		// The receiver must be a GameMgr object, not the class table, for this instance field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DissolveTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DissolveTexture on a nil value");
			}
		}

		// Also a Texture field. It is read and written independently of every other field here, so
		// changing it from Lua leaves the other fields as they were.
		LuaScriptMgr.Push(L, obj.m_DissolveTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AnmFadeout(IntPtr L)
	{
		// Receiver lookup at index 1. For this field the error strings carry the name
		// m_AnmFadeout.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_AnmFadeout");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_AnmFadeout on a nil value");
			}
		}

		// Holds an AnimationClip, as its setter shows. Pushing hands Lua the clip reference;
		// nothing here plays it.
		LuaScriptMgr.Push(L, obj.m_AnmFadeout);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AnmHightlight(IntPtr L)
	{
		// Lua must use the spelling m_AnmHightlight. The fields array, the field and the messages
		// all carry that same string.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_AnmHightlight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_AnmHightlight on a nil value");
			}
		}

		// Pushes the AnimationClip stored on this instance.
		LuaScriptMgr.Push(L, obj.m_AnmHightlight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_CloseupShader(IntPtr L)
	{
		// For gm.m_CloseupShader, gm at index 1 passes the null test. A nil receiver gets the "on
		// a nil value" message instead.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CloseupShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CloseupShader on a nil value");
			}
		}

		// Shader field. Its setter expects UnityEngine.Shader at index 3.
		LuaScriptMgr.Push(L, obj.m_CloseupShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AnmCloseup(IntPtr L)
	{
		// Instance-only member, so the class table at index 1 is reported as an unknown member
		// name.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_AnmCloseup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_AnmCloseup on a nil value");
			}
		}

		// AnimationClip field read straight from the receiver.
		LuaScriptMgr.Push(L, obj.m_AnmCloseup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AnmEndCloseup(IntPtr L)
	{
		// Same guarded lookup. Only a GameMgr at index 1 gets as far as the field read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_AnmEndCloseup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_AnmEndCloseup on a nil value");
			}
		}

		// AnimationClip field, set in Lua through set_m_AnmEndCloseup.
		LuaScriptMgr.Push(L, obj.m_AnmEndCloseup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_TintColorShader(IntPtr L)
	{
		// The receiver slot is checked before the field is touched, so a nil receiver produces a
		// Lua error rather than a C# null dereference.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_TintColorShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_TintColorShader on a nil value");
			}
		}

		// Pushes the tint shader reference. No shader state is changed by reading it.
		LuaScriptMgr.Push(L, obj.m_TintColorShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_DissolveShader(IntPtr L)
	{
		// Guarded like every instance getter. A table at index 1 means the class itself was
		// indexed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DissolveShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DissolveShader on a nil value");
			}
		}

		// Shader field. It is separate from m_DissolveTexture, so each must be set on its own.
		LuaScriptMgr.Push(L, obj.m_DissolveShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_CharacterHighlightShader(IntPtr L)
	{
		// Receiver lookup for the character highlight shader. This is a separate field from
		// m_HighlightShader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CharacterHighlightShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CharacterHighlightShader on a nil value");
			}
		}

		// Pushes this instance's shader. GameMgr.Instance is not consulted.
		LuaScriptMgr.Push(L, obj.m_CharacterHighlightShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ParticleScaleShader(IntPtr L)
	{
		// Index 1 must hold the GameMgr; the field name itself is bound by the fields array, not
		// read from the stack here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ParticleScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ParticleScaleShader on a nil value");
			}
		}

		// Shader field for particle scaling, as named. The getter only reads it.
		LuaScriptMgr.Push(L, obj.m_ParticleScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ParticleDepthOffsetScaleShader(IntPtr L)
	{
		// Same receiver rules. Both error messages name m_ParticleDepthOffsetScaleShader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ParticleDepthOffsetScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ParticleDepthOffsetScaleShader on a nil value");
			}
		}

		// Returns one value, the stored Shader.
		LuaScriptMgr.Push(L, obj.m_ParticleDepthOffsetScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ParticleZTestOffScaleShader(IntPtr L)
	{
		// Receiver check before the read; nil at index 1 gives the nil-value message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ParticleZTestOffScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ParticleZTestOffScaleShader on a nil value");
			}
		}

		// Pushes the stored Shader reference.
		LuaScriptMgr.Push(L, obj.m_ParticleZTestOffScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ScalingMaskAdditiveTint1Shader(IntPtr L)
	{
		// Lua must index this with the exact key m_ScalingMaskAdditiveTint1Shader, including the
		// digit.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ScalingMaskAdditiveTint1Shader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ScalingMaskAdditiveTint1Shader on a nil value");
			}
		}

		// Shader field read from the given instance.
		LuaScriptMgr.Push(L, obj.m_ScalingMaskAdditiveTint1Shader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UIParticleScaleShader(IntPtr L)
	{
		// Instance getter for a UI-side shader. It needs a GameMgr at index 1 like the scene-side
		// ones.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UIParticleScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UIParticleScaleShader on a nil value");
			}
		}

		// Pushes the stored Shader. Its setter is set_m_UIParticleScaleShader.
		LuaScriptMgr.Push(L, obj.m_UIParticleScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UICharScalerShader(IntPtr L)
	{
		// Receiver lookup. A call on the class table errors as an unknown member name.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UICharScalerShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UICharScalerShader on a nil value");
			}
		}

		// Returns the stored Shader reference.
		LuaScriptMgr.Push(L, obj.m_UICharScalerShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UICharacterDualTextureScaleShader(IntPtr L)
	{
		// Same guarded receiver lookup as the other UI shader getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UICharacterDualTextureScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UICharacterDualTextureScaleShader on a nil value");
			}
		}

		// Pushes the Shader held in m_UICharacterDualTextureScaleShader.
		LuaScriptMgr.Push(L, obj.m_UICharacterDualTextureScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UICharacterOutLineScaleShader(IntPtr L)
	{
		// Index 1 must be the GameMgr object. The error strings repeat the member name so Lua
		// tracebacks show which access failed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UICharacterOutLineScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UICharacterOutLineScaleShader on a nil value");
			}
		}

		// Returns the stored Shader.
		LuaScriptMgr.Push(L, obj.m_UICharacterOutLineScaleShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_BlurShader(IntPtr L)
	{
		// Receiver check. gm.m_BlurShader works, but LANRARIA.GameMgr.m_BlurShader errors.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_BlurShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_BlurShader on a nil value");
			}
		}

		// Pushes the blur Shader reference from this instance.
		LuaScriptMgr.Push(L, obj.m_BlurShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UIParticleMaskShader(IntPtr L)
	{
		// Guarded lookup for the UI particle mask shader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UIParticleMaskShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UIParticleMaskShader on a nil value");
			}
		}

		// Returns the stored Shader.
		LuaScriptMgr.Push(L, obj.m_UIParticleMaskShader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_UICDMaskMaterial(IntPtr L)
	{
		// Receiver check for a Material field rather than a Shader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UICDMaskMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UICDMaskMaterial on a nil value");
			}
		}

		// Holds a UnityEngine.Material, as its setter's cast shows. Lua gets the material object.
		LuaScriptMgr.Push(L, obj.m_UICDMaskMaterial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_afterImageEffect(IntPtr L)
	{
		// Same receiver rules. This field holds a LANRARIA component, not an engine asset.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name afterImageEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index afterImageEffect on a nil value");
			}
		}

		// Pushes the LANRARIA.AfterImageEffect reference stored on this instance.
		LuaScriptMgr.Push(L, obj.afterImageEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_afterImageWithScaleEffect(IntPtr L)
	{
		// Guarded lookup. Both messages name afterImageWithScaleEffect, without the m_ prefix the
		// other fields use.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name afterImageWithScaleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index afterImageWithScaleEffect on a nil value");
			}
		}

		// Pushes the LANRARIA.AfterImageWithScaleEffect reference.
		LuaScriptMgr.Push(L, obj.afterImageWithScaleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_PostEffectMask(IntPtr L)
	{
		// Receiver check for a MeshRenderer field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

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

		// Holds a UnityEngine.MeshRenderer per its setter. Lua receives the renderer component.
		LuaScriptMgr.Push(L, obj.m_PostEffectMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_OpenEyeEffectMask(IntPtr L)
	{
		// Same guarded lookup as m_PostEffectMask.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_OpenEyeEffectMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_OpenEyeEffectMask on a nil value");
			}
		}

		// Pushes the MeshRenderer stored in m_OpenEyeEffectMask.
		LuaScriptMgr.Push(L, obj.m_OpenEyeEffectMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ColorOffMat(IntPtr L)
	{
		// Receiver check for the last instance field registered.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ColorOffMat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ColorOffMat on a nil value");
			}
		}

		// Material field, as its setter's cast shows. Returns one value.
		LuaScriptMgr.Push(L, obj.m_ColorOffMat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Static assignment, as in LANRARIA.GameMgr.Instance = gm. The new value sits at index 3,
		// after the receiver at 1 and the member name at 2. GetUnityObject is told to expect a
		// GameMgr. The old Instance is replaced for every later reader in C# and Lua.
		LANRARIA.GameMgr.Instance = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObject(L, 3, typeof(LANRARIA.GameMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ms_luaMgr(IntPtr L)
	{
		// Uses GetNetObject instead of GetUnityObject, because LuaScriptMgr is fetched as a plain
		// .NET object rather than a Unity one. The value is again read from index 3.
		LANRARIA.GameMgr.ms_luaMgr = (LuaScriptMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaScriptMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ms_sceneMgr(IntPtr L)
	{
		// Static, so nothing at index 1 is checked. The SceneMgr at index 3 replaces the shared
		// manager for all callers.
		LANRARIA.GameMgr.ms_sceneMgr = (LANRARIA.SceneMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(LANRARIA.SceneMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ms_resourceMgr(IntPtr L)
	{
		// Same pattern with LANRARIA.ResourceMgr as the expected type, passed both to GetNetObject
		// and to the cast.
		LANRARIA.GameMgr.ms_resourceMgr = (LANRARIA.ResourceMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(LANRARIA.ResourceMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ms_uiMgr(IntPtr L)
	{
		// Replaces the static UI manager. Index 1 and index 2 are not read.
		LANRARIA.GameMgr.ms_uiMgr = (LANRARIA.UIMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(LANRARIA.UIMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_HighlightShader(IntPtr L)
	{
		// Setters check the receiver the same way getters do, so gm.m_HighlightShader = s needs gm
		// at index 1. The value is read only after that check passes.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_HighlightShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_HighlightShader on a nil value");
			}
		}

		// GetUnityObject is given the Shader type for the value at index 3, and the result is cast
		// to Shader before it is stored.
		obj.m_HighlightShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_TrasparentHighlightShader(IntPtr L)
	{
		// Receiver lookup; the key must be spelled m_TrasparentHighlightShader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_TrasparentHighlightShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_TrasparentHighlightShader on a nil value");
			}
		}

		// The stored Shader is what get_m_TrasparentHighlightShader returns afterwards.
		obj.m_TrasparentHighlightShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_FadeoutShader(IntPtr L)
	{
		// Instance setter. Assigning through the class table takes the unknown-member branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_FadeoutShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_FadeoutShader on a nil value");
			}
		}

		// Value comes from index 3, after the receiver and the member name.
		obj.m_FadeoutShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_FossilisedShader(IntPtr L)
	{
		// Receiver check before the write, so a nil receiver raises a Lua error and leaves every
		// field unchanged.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_FossilisedShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_FossilisedShader on a nil value");
			}
		}

		// Stores a Shader fetched with the Shader type.
		obj.m_FossilisedShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_FossilisedMap(IntPtr L)
	{
		// Guarded lookup for a Texture field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_FossilisedMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_FossilisedMap on a nil value");
			}
		}

		// The value is fetched and cast as UnityEngine.Texture, not Shader, which matches this
		// field's type.
		obj.m_FossilisedMap = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Texture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_DissolveTexture(IntPtr L)
	{
		// Receiver must be a GameMgr object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DissolveTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DissolveTexture on a nil value");
			}
		}

		// Texture again. Changing this field's type means changing both the typeof argument and
		// the cast.
		obj.m_DissolveTexture = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Texture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AnmFadeout(IntPtr L)
	{
		// Guarded receiver lookup for an AnimationClip field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_AnmFadeout");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_AnmFadeout on a nil value");
			}
		}

		// Fetched and cast as UnityEngine.AnimationClip.
		obj.m_AnmFadeout = (UnityEngine.AnimationClip)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AnimationClip));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AnmHightlight(IntPtr L)
	{
		// The key m_AnmHightlight must match the fields array exactly.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_AnmHightlight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_AnmHightlight on a nil value");
			}
		}

		// Stores the AnimationClip from index 3.
		obj.m_AnmHightlight = (UnityEngine.AnimationClip)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AnimationClip));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_CloseupShader(IntPtr L)
	{
		// Receiver check; nil at index 1 gives the nil-value message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CloseupShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CloseupShader on a nil value");
			}
		}

		// Shader value from index 3.
		obj.m_CloseupShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AnmCloseup(IntPtr L)
	{
		// Guarded lookup for the closeup clip.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_AnmCloseup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_AnmCloseup on a nil value");
			}
		}

		// Stores an AnimationClip. Reads through get_m_AnmCloseup see it next.
		obj.m_AnmCloseup = (UnityEngine.AnimationClip)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AnimationClip));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AnmEndCloseup(IntPtr L)
	{
		// Receiver must be an instance; the class table errors.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_AnmEndCloseup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_AnmEndCloseup on a nil value");
			}
		}

		// AnimationClip fetched and cast with the same type.
		obj.m_AnmEndCloseup = (UnityEngine.AnimationClip)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AnimationClip));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_TintColorShader(IntPtr L)
	{
		// Guarded receiver lookup.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_TintColorShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_TintColorShader on a nil value");
			}
		}

		// Stores the Shader from index 3.
		obj.m_TintColorShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_DissolveShader(IntPtr L)
	{
		// Receiver check before writing the dissolve shader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_DissolveShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_DissolveShader on a nil value");
			}
		}

		// Shader type. This leaves m_DissolveTexture untouched.
		obj.m_DissolveShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_CharacterHighlightShader(IntPtr L)
	{
		// Guarded lookup for the character highlight shader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CharacterHighlightShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CharacterHighlightShader on a nil value");
			}
		}

		// Stores the Shader value.
		obj.m_CharacterHighlightShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ParticleScaleShader(IntPtr L)
	{
		// Receiver check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ParticleScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ParticleScaleShader on a nil value");
			}
		}

		// Shader fetched from index 3 and stored on this instance only.
		obj.m_ParticleScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ParticleDepthOffsetScaleShader(IntPtr L)
	{
		// Guarded lookup. Both messages name m_ParticleDepthOffsetScaleShader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ParticleDepthOffsetScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ParticleDepthOffsetScaleShader on a nil value");
			}
		}

		// Stores the Shader value.
		obj.m_ParticleDepthOffsetScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ParticleZTestOffScaleShader(IntPtr L)
	{
		// Receiver check for the ZTest-off particle shader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ParticleZTestOffScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ParticleZTestOffScaleShader on a nil value");
			}
		}

		// Shader from index 3.
		obj.m_ParticleZTestOffScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ScalingMaskAdditiveTint1Shader(IntPtr L)
	{
		// Guarded lookup; the key includes the digit 1.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ScalingMaskAdditiveTint1Shader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ScalingMaskAdditiveTint1Shader on a nil value");
			}
		}

		// Stores the Shader value.
		obj.m_ScalingMaskAdditiveTint1Shader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UIParticleScaleShader(IntPtr L)
	{
		// Receiver check for a UI-side shader.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UIParticleScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UIParticleScaleShader on a nil value");
			}
		}

		// Shader from index 3.
		obj.m_UIParticleScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UICharScalerShader(IntPtr L)
	{
		// Guarded lookup.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UICharScalerShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UICharScalerShader on a nil value");
			}
		}

		// Stores the Shader.
		obj.m_UICharScalerShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UICharacterDualTextureScaleShader(IntPtr L)
	{
		// Receiver check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UICharacterDualTextureScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UICharacterDualTextureScaleShader on a nil value");
			}
		}

		// Shader from index 3.
		obj.m_UICharacterDualTextureScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UICharacterOutLineScaleShader(IntPtr L)
	{
		// Guarded lookup.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UICharacterOutLineScaleShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UICharacterOutLineScaleShader on a nil value");
			}
		}

		// Stores the Shader value.
		obj.m_UICharacterOutLineScaleShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_BlurShader(IntPtr L)
	{
		// Receiver check; gm.m_BlurShader = s is the expected form.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_BlurShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_BlurShader on a nil value");
			}
		}

		// Stores the blur Shader on this instance.
		obj.m_BlurShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UIParticleMaskShader(IntPtr L)
	{
		// Guarded lookup.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UIParticleMaskShader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UIParticleMaskShader on a nil value");
			}
		}

		// Shader from index 3.
		obj.m_UIParticleMaskShader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_UICDMaskMaterial(IntPtr L)
	{
		// Receiver check for a Material field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_UICDMaskMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_UICDMaskMaterial on a nil value");
			}
		}

		// Fetched and cast as UnityEngine.Material rather than Shader.
		obj.m_UICDMaskMaterial = (UnityEngine.Material)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Material));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_afterImageEffect(IntPtr L)
	{
		// Guarded lookup. The name here has no m_ prefix, and Lua must match it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name afterImageEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index afterImageEffect on a nil value");
			}
		}

		// The effect fields use their own LANRARIA component types. The fetch type must follow the
		// field if its type changes.
		obj.afterImageEffect = (LANRARIA.AfterImageEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(LANRARIA.AfterImageEffect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_afterImageWithScaleEffect(IntPtr L)
	{
		// Receiver check, the same as for afterImageEffect.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name afterImageWithScaleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index afterImageWithScaleEffect on a nil value");
			}
		}

		// Fetched and cast as LANRARIA.AfterImageWithScaleEffect, a distinct type from
		// afterImageEffect's.
		obj.afterImageWithScaleEffect = (LANRARIA.AfterImageWithScaleEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(LANRARIA.AfterImageWithScaleEffect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_PostEffectMask(IntPtr L)
	{
		// Guarded lookup for a MeshRenderer field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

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

		// Fetched and cast as UnityEngine.MeshRenderer.
		obj.m_PostEffectMask = (UnityEngine.MeshRenderer)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.MeshRenderer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_OpenEyeEffectMask(IntPtr L)
	{
		// Receiver check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_OpenEyeEffectMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_OpenEyeEffectMask on a nil value");
			}
		}

		// MeshRenderer from index 3, stored on this instance.
		obj.m_OpenEyeEffectMask = (UnityEngine.MeshRenderer)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.MeshRenderer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ColorOffMat(IntPtr L)
	{
		// Guarded lookup for the last registered setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ColorOffMat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ColorOffMat on a nil value");
			}
		}

		// Material from index 3.
		obj.m_ColorOffMat = (UnityEngine.Material)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Material));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exit(IntPtr L)
	{
		// Static call, written in Lua as LANRARIA.GameMgr.Exit(). A colon call would put the class
		// table on the stack and not match the count of 0 checked here.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LANRARIA.GameMgr.Exit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDeviceInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Static, no arguments. The returned string is pushed as one Lua string.
		string o = LANRARIA.GameMgr.GetDeviceInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChannel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The int result becomes a Lua number.
		int o = LANRARIA.GameMgr.GetChannel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChanTag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Static like GetChannel. Returns one number.
		int o = LANRARIA.GameMgr.GetChanTag();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFrameRate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Instance method. The count of 2 includes the receiver, so Lua writes
		// gm:SetFrameRate(30), which leaves the stack as [gm, 30].
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		// GetNumber yields a double, and the C# cast truncates toward zero: 29.9 becomes 29 and
		// -0.5 becomes 0.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetFrameRate(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRenderTargetQuality(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Same receiver rule as SetFrameRate. The string passed to GetUnityObjectSelf names the
		// expected class.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		// Truncating cast again. A quality of 2.7 from Lua arrives as 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetRenderTargetQuality(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMainCameraOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// The count of 3 is the receiver plus two booleans, as in gm:SetMainCameraOpen(true,
		// false).
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		// The first boolean comes from index 2 and becomes arg0. The one at index 3 becomes arg1,
		// so Lua argument order maps straight onto the C# call.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetMainCameraOpen(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOnSceneEffects(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Receiver plus one boolean, so the count is 2.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetOnSceneEffects(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSceneFastBloom(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Same shape as SetOnSceneEffects: the receiver at 1 and the flag at 2.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetSceneFastBloom(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPatcherInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A count of 1 means Lua passes only the receiver, as in gm:GetPatcherInfo().
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		string o = obj.GetPatcherInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAppleReview(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Instance method with no extra arguments; the C# bool is pushed as a Lua boolean.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		bool o = obj.IsAppleReview();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFirstRun(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Receiver only. The boolean result comes from the given instance.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		bool o = obj.IsFirstRun();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResrcDir(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Receiver only; the string result is pushed as one value.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		string o = obj.GetResrcDir();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetArchive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Receiver only; the int result arrives in Lua as a number.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		int o = obj.GetArchive();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGasIp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Receiver only. The result is pushed as a string.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		string o = obj.GetGasIp();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGasPort(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The result is a string, not a number, so Lua receives a string here.
		LANRARIA.GameMgr obj = (LANRARIA.GameMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.GameMgr");
		string o = obj.GetGasPort();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsIPhone(IntPtr L)
	{
		// Static with zero arguments, so Lua writes LANRARIA.GameMgr.IsIPhone() with a dot.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LANRARIA.GameMgr.IsIPhone();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWin(IntPtr L)
	{
		// Static platform query. Pushes one boolean.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LANRARIA.GameMgr.IsWin();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAndroid(IntPtr L)
	{
		// Static like IsWin; a colon call would add a stack value and fail the count.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LANRARIA.GameMgr.IsAndroid();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RoughSetParticleSystemScale(IntPtr L)
	{
		// Static. The single argument at index 1 is the GameObject itself, with no receiver before
		// it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObject is told to expect a GameObject, and the result is cast to that type.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		LANRARIA.GameMgr.RoughSetParticleSystemScale(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStringLen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static. The string is taken from index 1 because no receiver precedes it.
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The int result is pushed as a Lua number.
		int o = LANRARIA.GameMgr.GetStringLen(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLeftSubString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The string comes from index 1 and the count from index 2. Both are static arguments, so
		// a call looks like LANRARIA.GameMgr.GetLeftSubString(s, 5).
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Truncating cast: passing 5.7 from Lua reaches GetLeftSubString as 5.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = LANRARIA.GameMgr.GetLeftSubString(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua passes both operands of == to __eq, so exactly two values are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both variables are typed UnityEngine.Object, so Unity's overloaded == is used, and a
		// destroyed object compares equal to null instead of by reference alone.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
