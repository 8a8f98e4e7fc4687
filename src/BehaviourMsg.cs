using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class BehaviourMsg : MonoBehaviour
{
    public AudioClip m_enabledClip;
    public void RegMsgFun(BehaviourMsgEnum msg, LuaFunction fn) { throw new System.NotImplementedException(); }
    public void UnRegMsgFun(BehaviourMsgEnum msg) { throw new System.NotImplementedException(); }
}

public enum BehaviourMsgEnum
{
    Start,
}
