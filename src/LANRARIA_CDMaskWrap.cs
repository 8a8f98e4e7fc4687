/*
 * Binds LANRARIA.CDMask to Lua so scripts can drive the component and read or write its m_CDTime
 * and m_EspTime floats. Register lists three instance methods, New, GetClassType and __eq, plus
 * the two fields, and passes them with MonoBehaviour as the base type to LuaScriptMgr.RegisterLib.
 * Every instance callback finds the component at stack slot 1. Field callbacks raise a Lua error
 * when that slot yields null, and method callbacks first check their argument count and then
 * resolve self through GetUnityObjectSelf.
 */
using System;
using LuaInterface;

    /// <summary>
    /// Lua binding for LANRARIA.CDMask. It exposes SetCDTime, ClearCD and SetPause plus the
    /// m_CDTime and m_EspTime fields, with MonoBehaviour as the base type.
    /// </summary>
    public class LANRARIA_CDMaskWrap {
        public LANRARIA_CDMaskWrap()
        {
        }

		/// <summary>
		/// Cached Type that GetClassType returns to Lua.
		/// </summary>
		private static System.Type classType = typeof(LANRARIA.CDMask);
        public static void Register(System.IntPtr L)
        {
		    LuaMethod[] methods = new LuaMethod[]{
			    new LuaMethod("SetCDTime", SetCDTime),
			    new LuaMethod("ClearCD", ClearCD),
			    new LuaMethod("SetPause", SetPause),
			    new LuaMethod("New", _CreateLANRARIA_CDMask),
			    new LuaMethod("GetClassType", GetClassType),
			    new LuaMethod("__eq", Lua_Eq)
			};
			
			// Both fields are floats; their getters push a number and their setters narrow the
			// incoming number to float.
			LuaField[] fields = new LuaField[]{
                new LuaField("m_CDTime", get_m_CDTime, set_m_CDTime),
			        new LuaField("m_EspTime", get_m_EspTime, set_m_EspTime),
			};

			LuaScriptMgr.RegisterLib(L, "LANRARIA.CDMask", typeof(LANRARIA.CDMask), methods, fields, typeof(UnityEngine.MonoBehaviour));
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateLANRARIA_CDMask(System.IntPtr L)
        {
            // luaL_error raises a Lua error, so New on CDMask always fails with this message.
            LuaDLL.luaL_error(L, "LANRARIA.CDMask class does not have a constructor function");
            return 0;
        }
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_m_CDTime(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.CDMask _LANRARIA_CDMask = (LANRARIA.CDMask)o;
			// A null object means slot 1 held nothing this binding knows; the branch only chooses
			// which error text to raise.
			if(_LANRARIA_CDMask == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name m_CDTime");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index m_CDTime on a nil value");
                }
			}
			// One number is pushed, hence the return of 1.
			LuaScriptMgr.Push(L, _LANRARIA_CDMask.m_CDTime);
			return 1;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_m_EspTime(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.CDMask _LANRARIA_CDMask = (LANRARIA.CDMask)o;
			if(_LANRARIA_CDMask == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name m_EspTime");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index m_EspTime on a nil value");
                }
			}
			LuaScriptMgr.Push(L, _LANRARIA_CDMask.m_EspTime);
			return 1;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_m_CDTime(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.CDMask _LANRARIA_CDMask = (LANRARIA.CDMask)o;
			if(_LANRARIA_CDMask == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name m_CDTime");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index m_CDTime on a nil value");
                }
			}
			// The value at slot 3 is narrowed to float, so a Lua number such as 2.5 is stored as
			// 2.5f, while 0.1 becomes the nearest float.
			_LANRARIA_CDMask.m_CDTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_m_EspTime(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.CDMask _LANRARIA_CDMask = (LANRARIA.CDMask)o;
			if(_LANRARIA_CDMask == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name m_EspTime");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index m_EspTime on a nil value");
                }
			}
			_LANRARIA_CDMask.m_EspTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
        }
            
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int SetCDTime(System.IntPtr L)
        {
            // Self at slot 1 plus the new cooldown time at slot 2, as in mask:SetCDTime(5).
            LuaScriptMgr.CheckArgsCount(L, 2);
            LANRARIA.CDMask _LANRARIA_CDMask = (LANRARIA.CDMask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CDMask");
            float _CDTime = (float)LuaScriptMgr.GetNumber(L, 2);
            _LANRARIA_CDMask.SetCDTime(_CDTime);
            return 0;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ClearCD(System.IntPtr L)
        {
            // Only self is allowed; a call such as mask:ClearCD(true) makes the count 2 and is
            // rejected.
            LuaScriptMgr.CheckArgsCount(L, 1);
            LANRARIA.CDMask _LANRARIA_CDMask = (LANRARIA.CDMask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CDMask");
            _LANRARIA_CDMask.ClearCD();
            return 0;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int SetPause(System.IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            LANRARIA.CDMask _LANRARIA_CDMask = (LANRARIA.CDMask)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.CDMask");
            // GetBoolean reads slot 2 as the pause flag handed on to SetPause.
            bool _IsPause = LuaScriptMgr.GetBoolean(L, 2);
            _LANRARIA_CDMask.SetPause(_IsPause);
            return 0;
        }
        
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Lua_Eq(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Any value that is not a UnityEngine.Object becomes null, so two such values compare
			// equal; Unity's == also counts a destroyed component as equal to null.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
    }
