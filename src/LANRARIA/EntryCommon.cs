using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class EntryCommon
    {
        public static void TDGA_SetAccount(string account) { throw new System.NotImplementedException(); }
        public static void TDGA_SetAccountName(string name) { throw new System.NotImplementedException(); }
        public static void TDGA_SetAccountType(int type) { throw new System.NotImplementedException(); }
        public static void TDGA_SetLevel(int level) { throw new System.NotImplementedException(); }
        public static void TDGA_SetAge(int age) { throw new System.NotImplementedException(); }
        public static void RegisterXGPush(string account) { throw new System.NotImplementedException(); }
        public static void SetXGTag(string tag) { throw new System.NotImplementedException(); }
        public void DeleteXGTag(string tag) { throw new System.NotImplementedException(); }
        public static void ClientPushInfo(int id, int seconds, string content, int repeat) { throw new System.NotImplementedException(); }
        public static void ClearPushInfo(int id) { throw new System.NotImplementedException(); }
    }
}
