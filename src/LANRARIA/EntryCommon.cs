using System;

namespace LANRARIA
{
    /// <summary>
    /// The platform SDKs as the Lua scripts reach them: the analytics account (TDGA_*) and XG push
    /// (the device's account and tags, and local notifications).
    /// </summary>
    public class EntryCommon
    {
        static TDGAAccount ms_Account;

        public static void TDGA_SetAccount(string account)
        {
            ms_Account = TDGAAccount.SetAccount(account);
        }

        public static void TDGA_SetAccountName(string name)
        {
            ms_Account.SetAccountName(name);
        }

        public static void TDGA_SetAccountType(int type)
        {
            ms_Account.SetAccountType((AccountType)type);
        }

        public static void TDGA_SetLevel(int level)
        {
            ms_Account.SetLevel(level);
        }

        public static void TDGA_SetAge(int age)
        {
            ms_Account.SetAge(age);
        }

        public static void RegisterXGPush(string account)
        {
            XGPushManager.RegisterPush(account);
        }

        public static void SetXGTag(string tag)
        {
            XGPushManager.SetTag(tag);
        }

        public void DeleteXGTag(string tag)
        {
            XGPushManager.DeleteTag(tag);
        }

        /// <summary>
        /// Schedules local notification id to show content seconds from now, then every repeat
        /// seconds (0: once). Scheduling an id again replaces it.
        /// </summary>
        public static void ClientPushInfo(int id, int seconds, string content, int repeat)
        {
            XGLocalMessage message = new XGLocalMessage();
            message.m_Id = id;
            message.m_Content = content;
            message.m_Date = DateTime.Now.AddSeconds(seconds);
            message.m_Repeat = repeat;
            XGPushManager.AddLocalNotification(message);
        }

        public static void ClearPushInfo(int id)
        {
            XGPushManager.ClearLocalNotification(id);
        }
    }
}
