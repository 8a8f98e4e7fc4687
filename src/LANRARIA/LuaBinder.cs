/*
 * Calls the Register method of each wrap class, in turn, against one Lua state. GameMgr.Awake
 * calls it on its LuaScriptMgr's state before Start runs the entry script.
 */
using System;

namespace LANRARIA
{
    /// <summary>
    /// Registers every binding with a Lua state, so scripts reach the classes by their dotted names.
    /// </summary>
    public static class LuaBinder
    {
        /// <summary>
        /// L is the native pointer of the Lua state. Nothing here checks it, so it must be a live
        /// state.
        /// </summary>
        public static void Bind(IntPtr L)
        {
            // Each Register call makes one class reachable from Lua; a class left out of this list
            // cannot be reached from scripts.
            AnimationOnEventWrap.Register(L);
            BehaviourMsgWrap.Register(L);
            DelayVisibleWrap.Register(L);
            LANRARIA_BloodBottomWrap.Register(L);
            LANRARIA_BuildingLayerTransparentRaycasterWrap.Register(L);
            LANRARIA_CDMaskWrap.Register(L);
            LANRARIA_CallServerRstWrap.Register(L);
            LANRARIA_CallServerWrap.Register(L);
            LANRARIA_CameraBlurWrap.Register(L);
            LANRARIA_CameraEffectInterfaceWrap.Register(L);
            LANRARIA_CameraRayMgrWrap.Register(L);
            LANRARIA_CharacterDissolveEffectWrap.Register(L);
            LANRARIA_CharacterTransparentEffectWrap.Register(L);
            LANRARIA_DeviceInfoWrap.Register(L);
            LANRARIA_EasyCircularListWrap.Register(L);
            LANRARIA_EntryCommonWrap.Register(L);
            LANRARIA_FadeControlWrap.Register(L);
            LANRARIA_FadeControllorWrap.Register(L);
            LANRARIA_FightUIDataWrap.Register(L);
            LANRARIA_FixedRotationObjectWrap.Register(L);
            LANRARIA_FloatUIDestroyWrap.Register(L);
            LANRARIA_GameMgrWrap.Register(L);
            LANRARIA_MaterialAnimationAssistantWrap.Register(L);
            LANRARIA_ParticleScalerWrap.Register(L);
            LANRARIA_ParticleSystemControllWrap.Register(L);
        }
    }
}
