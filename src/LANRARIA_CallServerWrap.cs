/*
 * Gives Lua a static entry point, LANRARIA.CallServer.Call, that forwards a function name, a
 * parameter string and a Lua callback to the C# CallServer.Call. It registers methods only,
 * through the RegisterLib overload that takes no fields and no base type. New always raises an
 * error.
 */
using System;
using LuaInterface;

    /// <summary>
    /// Lua binding for LANRARIA.CallServer. It is registered with methods only, with no fields and
    /// no base type.
    /// </summary>
    public class LANRARIA_CallServerWrap {
        public LANRARIA_CallServerWrap()
        {
        }

		private static System.Type classType = typeof(LANRARIA.CallServer);
        public static void Register(System.IntPtr L)
        {
		    LuaMethod[] methods = new LuaMethod[]{
			    new LuaMethod("Call", Call),
			    new LuaMethod("New", _CreateLANRARIA_CallServer),
			    new LuaMethod("GetClassType", GetClassType)
			};
			

			LuaScriptMgr.RegisterLib(L, "LANRARIA.CallServer", methods);
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateLANRARIA_CallServer(System.IntPtr L)
        {
            LuaDLL.luaL_error(L, "LANRARIA.CallServer class does not have a constructor function");
            return 0;
        }
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Call(System.IntPtr L)
        {
            // Exactly three arguments and no self, as in a dot call such as CallServer.Call(name,
            // param, cb); a colon call adds one argument and is rejected.
            LuaScriptMgr.CheckArgsCount(L, 3);
            string _func = LuaScriptMgr.GetLuaString(L, 1);
            string _param = LuaScriptMgr.GetLuaString(L, 2);
            // The Lua callback at slot 3 is handed over as a LuaFunction, and what happens with it
            // is left to CallServer.Call.
            LuaInterface.LuaFunction _callback = LuaScriptMgr.GetLuaFunction(L, 3);
            LANRARIA.CallServer.Call(_func, _param, _callback);
            return 0;
        }
    }
