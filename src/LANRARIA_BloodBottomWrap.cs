/*
 * Connects a LANRARIA.BloodBottom component to Lua through the LuaInterface stack API. Register
 * builds one table of method callbacks and one of field callbacks, then hands both to
 * LuaScriptMgr.RegisterLib under the name LANRARIA.BloodBottom. Each callback reads its operands
 * from the Lua stack of state L, works on the C# object found at slot 1, and returns how many
 * results it pushed. The field getters and setters share one null check that turns a missing
 * object into a Lua error, and the New callback only raises an error.
 */
using System;
using LuaInterface;

    /// <summary>
    /// Lua binding for LANRARIA.BloodBottom. It exposes setBloadValue and the BloadValue and Fire
    /// fields, and it is registered with MonoBehaviour as its base type.
    /// </summary>
    public class LANRARIA_BloodBottomWrap {
        public LANRARIA_BloodBottomWrap()
        {
        }

		/// <summary>
		/// Cached once when the class is initialised; GetClassType pushes this same Type object
		/// back to Lua.
		/// </summary>
		private static System.Type classType = typeof(LANRARIA.BloodBottom);
        /// <summary>
        /// Must run against a live Lua state before scripts can reach LANRARIA.BloodBottom; the
        /// names on the left of each entry are the ones Lua code uses.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
		    LuaMethod[] methods = new LuaMethod[]{
			    new LuaMethod("setBloadValue", setBloadValue),
			    new LuaMethod("New", _CreateLANRARIA_BloodBottom),
			    new LuaMethod("GetClassType", GetClassType),
			    new LuaMethod("__eq", Lua_Eq)
			};
			
			// Each entry binds one Lua-visible member name to the getter and setter callbacks
			// defined below.
			LuaField[] fields = new LuaField[]{
                new LuaField("BloadValue", get_BloadValue, set_BloadValue),
			        new LuaField("Fire", get_Fire, set_Fire),
			};

			LuaScriptMgr.RegisterLib(L, "LANRARIA.BloodBottom", typeof(LANRARIA.BloodBottom), methods, fields, typeof(UnityEngine.MonoBehaviour));
        }
        
        /// <summary>
        /// Marks the method as a callback that native code may invoke, which Mono ahead-of-time
        /// compilation requires for managed methods handed to native code.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateLANRARIA_BloodBottom(System.IntPtr L)
        {
            // luaL_error raises a Lua error instead of returning normally, so New on this type
            // always fails with this message.
            LuaDLL.luaL_error(L, "LANRARIA.BloodBottom class does not have a constructor function");
            return 0;
        }
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_BloadValue(System.IntPtr L)
        {
            // Slot 1 holds the object being indexed; the direct cast below assumes any non-null
            // result is a BloodBottom, so only a null result reaches the error branch.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.BloodBottom _LANRARIA_BloodBottom = (LANRARIA.BloodBottom)o;
			if(_LANRARIA_BloodBottom == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                // A table at slot 1 means a Lua value without this member, so the message names
                // the member; anything else, such as nil, is reported as indexing a nil value.
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name BloadValue");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index BloadValue on a nil value");
                }
			}
			// The float goes back as one Lua number, which is why the callback reports one result.
			LuaScriptMgr.Push(L, _LANRARIA_BloodBottom.BloadValue);
			return 1;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_Fire(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.BloodBottom _LANRARIA_BloodBottom = (LANRARIA.BloodBottom)o;
			if(_LANRARIA_BloodBottom == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name Fire");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index Fire on a nil value");
                }
			}
			LuaScriptMgr.Push(L, _LANRARIA_BloodBottom.Fire);
			return 1;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_BloadValue(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.BloodBottom _LANRARIA_BloodBottom = (LANRARIA.BloodBottom)o;
			if(_LANRARIA_BloodBottom == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name BloadValue");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index BloadValue on a nil value");
                }
			}
			// Slot 3 holds the assigned value and slot 2 is not read; the Lua number is narrowed
			// to float, so 0.1 is stored as the nearest float rather than exactly.
			_LANRARIA_BloodBottom.BloadValue = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_Fire(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.BloodBottom _LANRARIA_BloodBottom = (LANRARIA.BloodBottom)o;
			if(_LANRARIA_BloodBottom == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name Fire");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index Fire on a nil value");
                }
			}
			// GetUnityObject reads slot 3 as a Transform; a setter pushes no results and so
			// returns 0.
			_LANRARIA_BloodBottom.Fire = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
			return 0;
        }
            
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int setBloadValue(System.IntPtr L)
        {
            // Two arguments are required: the component at slot 1, as in a colon call such as
            // bottom:setBloadValue(0.5), and the new value at slot 2.
            LuaScriptMgr.CheckArgsCount(L, 2);
            LANRARIA.BloodBottom _LANRARIA_BloodBottom = (LANRARIA.BloodBottom)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.BloodBottom");
            float _value = (float)LuaScriptMgr.GetNumber(L, 2);
            _LANRARIA_BloodBottom.setBloadValue(_value);
            return 0;
        }
        
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Lua_Eq(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as cast turns anything that is not a UnityEngine.Object into null, so two such
			// values compare equal; Unity's overloaded == also treats a destroyed object as equal
			// to null.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
    }
