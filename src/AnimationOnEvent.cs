using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class AnimationOnEvent : MonoBehaviour
{
    public AudioClip[] m_Clips;
    public GameObject[] m_goShowMulti;
    public GameObject[] m_goHideMulti;
    public GameObject goShow;
    public GameObject goHide;
    public void RegMsgFun(int id, LuaFunction fn) { throw new System.NotImplementedException(); }
    public void UnRegMsgFun(int id) { throw new System.NotImplementedException(); }
    public void OnAnimationEvent(int id) { throw new System.NotImplementedException(); }
    public void ShowObject() { throw new System.NotImplementedException(); }
    public void HideObject() { throw new System.NotImplementedException(); }
    public void PlayAudio() { throw new System.NotImplementedException(); }
    public void PlayAudioClips(int index) { throw new System.NotImplementedException(); }
}
