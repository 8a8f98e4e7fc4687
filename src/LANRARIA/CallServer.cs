using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class CallServer
    {
        public static void Call(string func, string param, LuaFunction callback) { throw new System.NotImplementedException(); }
    }
}

namespace LANRARIA
{
    public class CallServerRst
    {
        public string ErrMsg;
        public string ExtData;
    }
}
