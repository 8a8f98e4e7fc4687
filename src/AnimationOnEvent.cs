using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Receives the animation events of its object's clips and hands them on to Lua by id; the events
/// can also show or hide objects and play sounds through the object's AudioSource.
/// </summary>
public class AnimationOnEvent : MonoBehaviour
{
    public AudioClip[] m_Clips;
    public GameObject[] m_goShowMulti;
    public GameObject[] m_goHideMulti;
    public GameObject goShow;
    public GameObject goHide;

    Dictionary<int, LuaFunction> m_MsgFuns = new Dictionary<int, LuaFunction>();

    /// <summary>A later registration for the same id replaces the earlier one.</summary>
    public void RegMsgFun(int id, LuaFunction fn)
    {
        m_MsgFuns[id] = fn;
    }

    public void UnRegMsgFun(int id)
    {
        m_MsgFuns.Remove(id);
    }

    /// <summary>An id nothing is registered for is let pass.</summary>
    public void OnAnimationEvent(int id)
    {
        LuaFunction fn;
        if (m_MsgFuns.TryGetValue(id, out fn))
        {
            fn.Call();
        }
    }

    public void ShowObject()
    {
        SetActive(goShow, m_goShowMulti, true);
    }

    public void HideObject()
    {
        SetActive(goHide, m_goHideMulti, false);
    }

    /// <summary>Either the single object or the array may be left unset.</summary>
    static void SetActive(GameObject go, GameObject[] multi, bool value)
    {
        if (go != null)
        {
            go.SetActive(value);
        }
        if (multi != null)
        {
            for (int i = 0; i < multi.Length; i++)
            {
                multi[i].SetActive(value);
            }
        }
    }

    public void PlayAudio()
    {
        GetComponent<AudioSource>().Play();
    }

    /// <summary>An index outside m_Clips throws, and so reaches a Lua caller as an error.</summary>
    public void PlayAudioClips(int index)
    {
        GetComponent<AudioSource>().PlayOneShot(m_Clips[index]);
    }
}
