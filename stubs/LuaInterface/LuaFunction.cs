// Stand-in for uLua's LuaInterface layer: a Lua function held from C# and called from it.
using System;
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : IDisposable
    {
        internal LuaScriptMgr m_Mgr;
        internal int m_Ref;

        internal LuaFunction(LuaScriptMgr mgr, int reference)
        {
            m_Mgr = mgr;
            m_Ref = reference;
        }

        /// <summary>Calls the function in protected mode; a Lua error is thrown as LuaException.</summary>
        public object[] Call(params object[] args)
        {
            Lua lua = m_Mgr.m_Lua;
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, m_Ref);
            foreach (object arg in args)
            {
                LuaScriptMgr.Push(lua.Handle, arg);
            }
            return m_Mgr.PCall(top, args.Length);
        }

        public void Dispose()
        {
            if (m_Ref != 0 && m_Mgr.m_Lua.Handle != IntPtr.Zero)
            {
                m_Mgr.m_Lua.Unref(LuaRegistry.Index, m_Ref);
            }
            m_Ref = 0;
        }
    }
}
