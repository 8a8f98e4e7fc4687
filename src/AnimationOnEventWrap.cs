/// <summary>
/// Exposes the Unity component AnimationOnEvent to Lua scripts through LuaScriptMgr. Register
/// builds two tables and hands both to LuaScriptMgr.RegisterLib under the Lua name
/// "AnimationOnEvent". The first table holds callable methods and the second holds fields, each as
/// a getter/setter pair. Every callback takes the Lua state, reads its arguments from fixed stack
/// positions, forwards them to the component instance, and returns how many results it pushed back
/// onto the stack. Field accessors find the target object at stack index 1, and setters read the
/// new value from index 3.
/// </summary>
public class AnimationOnEventWrap {
	public AnimationOnEventWrap() {
	}
	/// <summary>
	/// Cached once and pushed by GetClassType, so Lua can get the reflected type without a lookup
	/// on each call.
	/// </summary>
	private static System.Type classType = typeof(AnimationOnEvent);
	public static void Register(System.IntPtr L) {
		// The array length must equal the number of entries filled below (ten, indices 0 to 9), so
		// adding a binding means enlarging it as well.
		LuaMethod[] a = new LuaMethod[(10)];
		a[0] = new LuaMethod((string)("RegMsgFun"), new LuaInterface.LuaCSFunction(RegMsgFun));
		a[1] = new LuaMethod((string)("UnRegMsgFun"), new LuaInterface.LuaCSFunction(UnRegMsgFun));
		a[2] = new LuaMethod((string)("OnAnimationEvent"), new LuaInterface.LuaCSFunction(OnAnimationEvent));
		a[3] = new LuaMethod((string)("ShowObject"), new LuaInterface.LuaCSFunction(ShowObject));
		a[4] = new LuaMethod((string)("HideObject"), new LuaInterface.LuaCSFunction(HideObject));
		a[5] = new LuaMethod((string)("PlayAudio"), new LuaInterface.LuaCSFunction(PlayAudio));
		a[6] = new LuaMethod((string)("PlayAudioClips"), new LuaInterface.LuaCSFunction(PlayAudioClips));
		// Lua's New is bound to a function that only raises an error, so scripts cannot construct
		// this component and must work with instances obtained elsewhere.
		a[7] = new LuaMethod((string)("New"), new LuaInterface.LuaCSFunction(_CreateAnimationOnEvent));
		a[8] = new LuaMethod((string)("GetClassType"), new LuaInterface.LuaCSFunction(GetClassType));
		// Registering __eq makes Lua's == operator on two wrapped objects go through Lua_Eq.
		a[9] = new LuaMethod((string)("__eq"), new LuaInterface.LuaCSFunction(Lua_Eq));
		// Five fields, each with its getter listed before its setter, matching the order of the
		// LuaCSFunction arguments in each entry.
		LuaField[] b = new LuaField[(5)];
		b[0] = new LuaField((string)("m_Clips"), new LuaInterface.LuaCSFunction(get_m_Clips), new LuaInterface.LuaCSFunction(set_m_Clips));
		b[1] = new LuaField((string)("m_goShowMulti"), new LuaInterface.LuaCSFunction(get_m_goShowMulti), new LuaInterface.LuaCSFunction(set_m_goShowMulti));
		b[2] = new LuaField((string)("m_goHideMulti"), new LuaInterface.LuaCSFunction(get_m_goHideMulti), new LuaInterface.LuaCSFunction(set_m_goHideMulti));
		b[3] = new LuaField((string)("goShow"), new LuaInterface.LuaCSFunction(get_goShow), new LuaInterface.LuaCSFunction(set_goShow));
		b[4] = new LuaField((string)("goHide"), new LuaInterface.LuaCSFunction(get_goHide), new LuaInterface.LuaCSFunction(set_goHide));
		// UnityEngine.MonoBehaviour is passed as the base type alongside the method and field
		// tables.
		LuaScriptMgr.RegisterLib(L, (string)("AnimationOnEvent"), typeof(AnimationOnEvent), a, b, typeof(UnityEngine.MonoBehaviour));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAnimationOnEvent(System.IntPtr L) {
		// luaL_error raises a Lua error, so a script calling AnimationOnEvent.New receives an
		// error rather than an object.
		LuaInterface.LuaDLL.luaL_error(L, (string)("AnimationOnEvent class does not have a constructor function"));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		// Returning 1 tells Lua that exactly one value, the type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_Clips(System.IntPtr L) {
		// For a field read, stack index 1 holds the value being indexed; if it does not resolve to
		// an AnimationOnEvent, the cast leaves obj null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			// The Lua type picks the message: a table means the member was looked up on a table
			// that is not an instance, while any other type is reported as indexing a nil value.
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_Clips");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_Clips on a nil value");
			}
		}
		// The AudioClip array is pushed as a single Lua value, and the 1 returned counts it.
		LuaScriptMgr.PushArray(L, obj.m_Clips);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_goShowMulti(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_goShowMulti");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_goShowMulti on a nil value");
			}
		}
		// Same pattern as get_m_Clips, pushing the GameObject array of objects to show.
		LuaScriptMgr.PushArray(L, obj.m_goShowMulti);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_goHideMulti(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_goHideMulti");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_goHideMulti on a nil value");
			}
		}
		// Same pattern as get_m_Clips, pushing the GameObject array of objects to hide.
		LuaScriptMgr.PushArray(L, obj.m_goHideMulti);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_goShow(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name goShow");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index goShow on a nil value");
			}
		}
		// Pushes a single GameObject rather than an array.
		LuaScriptMgr.Push(L, obj.goShow);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_goHide(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name goHide");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index goHide on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.goHide);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_Clips(System.IntPtr L) {
		// Setters follow the Lua __newindex layout, with the object at 1, the field name at 2 and
		// the new value at 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_Clips");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_Clips on a nil value");
			}
		}
		// The Lua value at index 3 is converted to an AudioClip array and replaces the whole
		// field; nothing is pushed, so the setter returns 0.
		obj.m_Clips = LuaScriptMgr.GetArrayObject<UnityEngine.AudioClip>(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_goShowMulti(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_goShowMulti");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_goShowMulti on a nil value");
			}
		}
		// Replaces the whole show array with the converted value from index 3.
		obj.m_goShowMulti = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_goHideMulti(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_goHideMulti");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_goHideMulti on a nil value");
			}
		}
		// Replaces the whole hide array with the converted value from index 3.
		obj.m_goHideMulti = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_goShow(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name goShow");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index goShow on a nil value");
			}
		}
		// The value at index 3 is fetched as a GameObject and cast before assignment.
		obj.goShow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_goHide(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)o;
		if (obj == null) {
			LuaInterface.LuaTypes argType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (argType == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name goHide");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index goHide on a nil value");
			}
		}
		obj.goHide = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RegMsgFun(System.IntPtr L) {
		// Expects exactly three stack values: the instance, a numeric id and a Lua function, as in
		// obj:RegMsgFun(id, fn).
		LuaScriptMgr.CheckArgsCount(L, 3);
		AnimationOnEvent obj = (AnimationOnEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationOnEvent");
		// A Lua number is a double, so the int cast truncates toward zero; for example, 2.9
		// becomes id 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The LuaFunction reference is passed to the component, which decides when it is called.
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		obj.RegMsgFun(arg0, arg1);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnRegMsgFun(System.IntPtr L) {
		// Two stack values: the instance and the numeric id, converted the same way as in
		// RegMsgFun so that the same Lua number gives the same id.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnimationOnEvent obj = (AnimationOnEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationOnEvent");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.UnRegMsgFun(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnAnimationEvent(System.IntPtr L) {
		// Lets Lua trigger the component's event handler directly with an integer argument, the
		// instance plus one number.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnimationOnEvent obj = (AnimationOnEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationOnEvent");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.OnAnimationEvent(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowObject(System.IntPtr L) {
		// Only the instance is on the stack; the method takes no arguments and returns nothing to
		// Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationOnEvent");
		obj.ShowObject();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HideObject(System.IntPtr L) {
		// Same shape as ShowObject: one stack value, no results.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationOnEvent");
		obj.HideObject();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayAudio(System.IntPtr L) {
		// One stack value, the instance; the component method is called without arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		AnimationOnEvent obj = (AnimationOnEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationOnEvent");
		obj.PlayAudio();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayAudioClips(System.IntPtr L) {
		// The instance plus one number, truncated to int as in RegMsgFun, then passed to the
		// component.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnimationOnEvent obj = (AnimationOnEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AnimationOnEvent");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.PlayAudioClips(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any argument that is not a UnityEngine.Object, so two such
		// arguments compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// equal to null.
		bool o = obj1 == obj2;
		// The comparison result is pushed as a Lua boolean, and the 1 returned counts it.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
