// Stand-in for Tencent's XG push SDK (XGPushManager): the account the device registered, its tags
// and the local notifications scheduled on it, held as given. Nothing is sent or shown.
using System;
using System.Collections.Generic;

public class XGLocalMessage
{
    public int m_Id;
    public string m_Content;
    public DateTime m_Date;
    /// <summary>Seconds between repeats, 0 for once.</summary>
    public int m_Repeat;
}

public static class XGPushManager
{
    public static string ms_Account;
    public static HashSet<string> ms_Tags = new HashSet<string>();
    public static Dictionary<int, XGLocalMessage> ms_LocalMessages = new Dictionary<int, XGLocalMessage>();

    public static void RegisterPush(string account)
    {
        ms_Account = account;
    }

    public static void SetTag(string tag)
    {
        ms_Tags.Add(tag);
    }

    public static void DeleteTag(string tag)
    {
        ms_Tags.Remove(tag);
    }

    /// <summary>A message with the id of one already scheduled replaces it.</summary>
    public static void AddLocalNotification(XGLocalMessage message)
    {
        ms_LocalMessages[message.m_Id] = message;
    }

    public static void ClearLocalNotification(int id)
    {
        ms_LocalMessages.Remove(id);
    }
}
