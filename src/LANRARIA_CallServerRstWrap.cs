/*
 * Exposes the plain C# class LANRARIA.CallServerRst to Lua with a working constructor and
 * read-write ErrMsg and ExtData strings. Register passes object as the base type and adds no __eq
 * entry, unlike the component bindings. Lua scripts create an instance with New and then get and
 * set its two string fields through getter and setter callbacks. These callbacks share the same
 * null check on stack slot 1.
 */
using System;
using LuaInterface;

    /// <summary>
    /// Lua binding for the plain C# class LANRARIA.CallServerRst, which carries ErrMsg and ExtData.
    /// No __eq is registered for it.
    /// </summary>
    public class LANRARIA_CallServerRstWrap {
        public LANRARIA_CallServerRstWrap()
        {
        }

		/// <summary>
		/// Cached Type that GetClassType returns to Lua.
		/// </summary>
		private static System.Type classType = typeof(LANRARIA.CallServerRst);
        public static void Register(System.IntPtr L)
        {
		    LuaMethod[] methods = new LuaMethod[]{
			    new LuaMethod("New", _CreateLANRARIA_CallServerRst),
			    new LuaMethod("GetClassType", GetClassType)
			};
			
			LuaField[] fields = new LuaField[]{
                new LuaField("ErrMsg", get_ErrMsg, set_ErrMsg),
			        new LuaField("ExtData", get_ExtData, set_ExtData),
			};

			// The base type is object, since CallServerRst is not a Unity component.
			LuaScriptMgr.RegisterLib(L, "LANRARIA.CallServerRst", typeof(LANRARIA.CallServerRst), methods, fields, typeof(object));
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateLANRARIA_CallServerRst(System.IntPtr L)
        {
		    // lua_gettop gives the number of values on the stack, that is, the arguments passed to
		    // New.
		    int count = LuaDLL.lua_gettop(L);
		    
		    // CallServerRst.New() has count 0 and builds an instance; a colon call such as
		    // CallServerRst:New() passes the class value as an argument, makes count 1 and lands
		    // in the error branch.
		    if (count == 0)
		    {
			    LANRARIA.CallServerRst _LANRARIA_CallServerRst = new LANRARIA.CallServerRst();
			    // PushObject wraps the new C# object for Lua, and returning 1 reports it as the
			    // single result.
			    LuaScriptMgr.PushObject(L, _LANRARIA_CallServerRst);
			    return 1;
		    }
		    else
		    {
			    LuaDLL.luaL_error(L, "invalid arguments to method: LANRARIA.CallServerRst.New");
		    }
		    // Only the error branch reaches this line, after luaL_error has raised its Lua error.
		    return 0;
        }
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_ErrMsg(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.CallServerRst _LANRARIA_CallServerRst = (LANRARIA.CallServerRst)o;
			// Only a null object reaches this branch; the message tells a table without this
			// member apart from any other value.
			if(_LANRARIA_CallServerRst == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name ErrMsg");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index ErrMsg on a nil value");
                }
			}
			// The string goes back to Lua as one value.
			LuaScriptMgr.Push(L, _LANRARIA_CallServerRst.ErrMsg);
			return 1;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_ExtData(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.CallServerRst _LANRARIA_CallServerRst = (LANRARIA.CallServerRst)o;
			if(_LANRARIA_CallServerRst == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name ExtData");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index ExtData on a nil value");
                }
			}
			LuaScriptMgr.Push(L, _LANRARIA_CallServerRst.ExtData);
			return 1;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_ErrMsg(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.CallServerRst _LANRARIA_CallServerRst = (LANRARIA.CallServerRst)o;
			if(_LANRARIA_CallServerRst == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name ErrMsg");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index ErrMsg on a nil value");
                }
			}
			// GetString reads slot 3 as the new ErrMsg; slot 2, the key, is not read.
			_LANRARIA_CallServerRst.ErrMsg = LuaScriptMgr.GetString(L, 3);
			return 0;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_ExtData(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.CallServerRst _LANRARIA_CallServerRst = (LANRARIA.CallServerRst)o;
			if(_LANRARIA_CallServerRst == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name ExtData");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index ExtData on a nil value");
                }
			}
			// ExtData is set the same way from slot 3; a setter pushes nothing and returns 0.
			_LANRARIA_CallServerRst.ExtData = LuaScriptMgr.GetString(L, 3);
			return 0;
        }
    }
