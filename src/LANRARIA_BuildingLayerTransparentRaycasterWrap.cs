/*
 * Makes LANRARIA.BuildingLayerTransparentRaycaster scriptable from Lua by registering static
 * callbacks that LuaScriptMgr.RegisterLib attaches under that type name, with MonoBehaviour passed
 * as the base type. Field callbacks take the component from Lua stack slot 1, then either push a
 * member, with the Transform array going out through PushArray, or store the value found at slot
 * 3. AddCharacters forwards one GameObject from Lua to the component. Every callback reports the
 * number of values it left on the stack, and New only raises an error.
 */
using System;
using LuaInterface;

    /// <summary>
    /// Lua binding for LANRARIA.BuildingLayerTransparentRaycaster. It exposes AddCharacters, the
    /// m_Characters Transform array and the RaycastLayer field, with MonoBehaviour as the base
    /// type.
    /// </summary>
    public class LANRARIA_BuildingLayerTransparentRaycasterWrap {
        public LANRARIA_BuildingLayerTransparentRaycasterWrap()
        {
        }

		/// <summary>
		/// GetClassType pushes this cached Type to Lua instead of evaluating typeof on each call.
		/// </summary>
		private static System.Type classType = typeof(LANRARIA.BuildingLayerTransparentRaycaster);
        public static void Register(System.IntPtr L)
        {
		    // Each Lua-visible name maps to a static callback in this class; __eq is named after
		    // Lua's equality metamethod and points at Lua_Eq.
		    LuaMethod[] methods = new LuaMethod[]{
			    new LuaMethod("AddCharacters", AddCharacters),
			    new LuaMethod("New", _CreateLANRARIA_BuildingLayerTransparentRaycaster),
			    new LuaMethod("GetClassType", GetClassType),
			    new LuaMethod("__eq", Lua_Eq)
			};
			
			// m_Characters is bound as one member holding the whole Transform array; this class
			// offers no per-element accessors.
			LuaField[] fields = new LuaField[]{
                new LuaField("m_Characters", get_m_Characters, set_m_Characters),
			        new LuaField("RaycastLayer", get_RaycastLayer, set_RaycastLayer),
			};

			LuaScriptMgr.RegisterLib(L, "LANRARIA.BuildingLayerTransparentRaycaster", typeof(LANRARIA.BuildingLayerTransparentRaycaster), methods, fields, typeof(UnityEngine.MonoBehaviour));
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateLANRARIA_BuildingLayerTransparentRaycaster(System.IntPtr L)
        {
            // luaL_error raises a Lua error, so this component type gets no working Lua
            // constructor.
            LuaDLL.luaL_error(L, "LANRARIA.BuildingLayerTransparentRaycaster class does not have a constructor function");
            return 0;
        }
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_m_Characters(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.BuildingLayerTransparentRaycaster _LANRARIA_BuildingLayerTransparentRaycaster = (LANRARIA.BuildingLayerTransparentRaycaster)o;
			// Only a null object reaches this branch, because a non-null value of another type
			// would already have failed the cast above.
			if(_LANRARIA_BuildingLayerTransparentRaycaster == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    // The message depends on what slot 1 holds: a table gets an unknown-member
				    // error, while any other type gets a nil-index error.
				    LuaDLL.luaL_error(L, "unknown member name m_Characters");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index m_Characters on a nil value");
                }
			}
			// PushArray sends the Transform array to Lua as a single value, so one result is
			// reported.
			LuaScriptMgr.PushArray(L, _LANRARIA_BuildingLayerTransparentRaycaster.m_Characters);
			return 1;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_RaycastLayer(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.BuildingLayerTransparentRaycaster _LANRARIA_BuildingLayerTransparentRaycaster = (LANRARIA.BuildingLayerTransparentRaycaster)o;
			if(_LANRARIA_BuildingLayerTransparentRaycaster == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name RaycastLayer");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index RaycastLayer on a nil value");
                }
			}
			// RaycastLayer is an int and goes back to Lua as a number.
			LuaScriptMgr.Push(L, _LANRARIA_BuildingLayerTransparentRaycaster.RaycastLayer);
			return 1;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_m_Characters(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.BuildingLayerTransparentRaycaster _LANRARIA_BuildingLayerTransparentRaycaster = (LANRARIA.BuildingLayerTransparentRaycaster)o;
			if(_LANRARIA_BuildingLayerTransparentRaycaster == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name m_Characters");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index m_Characters on a nil value");
                }
			}
			// GetArrayObject reads slot 3 as an array of Transform, and the result replaces the
			// field as a whole.
			_LANRARIA_BuildingLayerTransparentRaycaster.m_Characters = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 3);
			return 0;
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_RaycastLayer(System.IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			LANRARIA.BuildingLayerTransparentRaycaster _LANRARIA_BuildingLayerTransparentRaycaster = (LANRARIA.BuildingLayerTransparentRaycaster)o;
			if(_LANRARIA_BuildingLayerTransparentRaycaster == null)
			{
				var type = LuaDLL.lua_type(L, 1);
                if (type == LuaTypes.LUA_TTABLE)
                {
				    LuaDLL.luaL_error(L, "unknown member name RaycastLayer");
                }
				else
				{
				    LuaDLL.luaL_error(L, "attempt to index RaycastLayer on a nil value");
                }
			}
			// The cast truncates toward zero, so a Lua value of 3.7 stores layer 3 and -1.5 stores
			// -1.
			_LANRARIA_BuildingLayerTransparentRaycaster.RaycastLayer = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
        }
            
        [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int AddCharacters(System.IntPtr L)
        {
            // Self plus one GameObject; any other argument count is rejected before the component
            // is looked up.
            LuaScriptMgr.CheckArgsCount(L, 2);
            LANRARIA.BuildingLayerTransparentRaycaster _LANRARIA_BuildingLayerTransparentRaycaster = (LANRARIA.BuildingLayerTransparentRaycaster)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LANRARIA.BuildingLayerTransparentRaycaster");
            // Slot 2 is converted with GetUnityObject to a GameObject, the type AddCharacters
            // takes.
            UnityEngine.GameObject _child = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
            _LANRARIA_BuildingLayerTransparentRaycaster.AddCharacters(_child);
            return 0;
        }
        
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Lua_Eq(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Values that are not UnityEngine.Object become null through as, so two of them
			// compare equal here.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
    }
