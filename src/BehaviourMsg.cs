using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Hands the behaviour messages its object receives on to the Lua functions registered for them,
/// and plays m_enabledClip through the object's AudioSource each time it is enabled.
/// </summary>
public class BehaviourMsg : MonoBehaviour
{
    public AudioClip m_enabledClip;

    Dictionary<BehaviourMsgEnum, LuaFunction> m_MsgFuns = new Dictionary<BehaviourMsgEnum, LuaFunction>();

    /// <summary>A later registration for the same message replaces the earlier one.</summary>
    public void RegMsgFun(BehaviourMsgEnum msg, LuaFunction fn)
    {
        m_MsgFuns[msg] = fn;
    }

    public void UnRegMsgFun(BehaviourMsgEnum msg)
    {
        m_MsgFuns.Remove(msg);
    }

    void CallMsgFun(BehaviourMsgEnum msg)
    {
        LuaFunction fn;
        if (m_MsgFuns.TryGetValue(msg, out fn))
        {
            fn.Call();
        }
    }

    void Start()
    {
        CallMsgFun(BehaviourMsgEnum.Start);
    }

    void Update()
    {
        CallMsgFun(BehaviourMsgEnum.Update);
    }

    void LateUpdate()
    {
        CallMsgFun(BehaviourMsgEnum.LateUpdate);
    }

    void OnEnable()
    {
        if (m_enabledClip != null)
        {
            GetComponent<AudioSource>().PlayOneShot(m_enabledClip);
        }
        CallMsgFun(BehaviourMsgEnum.OnEnable);
    }

    void OnDisable()
    {
        CallMsgFun(BehaviourMsgEnum.OnDisable);
    }

    void OnDestroy()
    {
        CallMsgFun(BehaviourMsgEnum.OnDestroy);
    }
}

/// <summary>
/// The messages the engine sends a script that Lua can register for; Awake comes before a script
/// can reach the component. Lua passes them as numbers, from 0.
/// </summary>
public enum BehaviourMsgEnum
{
    Start,
    Update,
    LateUpdate,
    OnEnable,
    OnDisable,
    OnDestroy,
}
