// Stand-in for uLua's LuaInterface layer, handing on to a real Lua 5.4 through NuGet KeraLua.
// This file holds the low-level calls the bindings make, their delegate and attribute types.
using System;
using KeraLua;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    /// <summary>A Lua error, as it reaches C#.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public static class LuaDLL
    {
        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)(int)Lua.FromIntPtr(L).Type(index);
        }

        public static int lua_gettop(IntPtr L)
        {
            return Lua.FromIntPtr(L).GetTop();
        }

        /// <summary>
        /// Raises a Lua error and does not return. It is thrown as a C# exception, which the
        /// function's dispatcher turns into the Lua error once the C# frames have unwound.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            throw new LuaException(message);
        }
    }
}
