/*
 * Exposes a manager that is not a component to Lua, under LANRARIA.CameraRayMgr with System.Object
 * as the base. Scripts read the static Instance field, then call methods on it with colon syntax.
 * Each method callback checks the count including self, reads GameObject, Vector3, number or
 * LuaFunction arguments by index, and forwards them. Only PointRayToFloor returns a value; the
 * three ScreenPoint methods take a Lua function as their last argument instead. The static
 * m_fRayHeight is read and written on the class, not on an instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Binding for LANRARIA.CameraRayMgr, a plain object rather than a component. Self is fetched with
/// GetNetObjectSelf, and scripts reach the object through the static Instance field.
/// </summary>
public class LANRARIA_CameraRayMgrWrap
{
	public static void Register(IntPtr L)
	{
		// No __eq entry is registered here, unlike in the two component bindings.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ScreenPointToRay", ScreenPointToRay),
			new LuaMethod("ScreenPointToRayEx", ScreenPointToRayEx),
			new LuaMethod("ScreenPointToUi", ScreenPointToUi),
			new LuaMethod("SetCharetorYPos", SetCharetorYPos),
			new LuaMethod("PointRayToFloor", PointRayToFloor),
			new LuaMethod("SetCharcterPos", SetCharcterPos),
			new LuaMethod("New", _CreateLANRARIA_CameraRayMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Instance is given a null setter, so scripts can read it but not assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
			new LuaField("m_fRayHeight", get_m_fRayHeight, set_m_fRayHeight),
		};

		LuaScriptMgr.RegisterLib(L, "LANRARIA.CameraRayMgr", typeof(LANRARIA.CameraRayMgr), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Raises a Lua error, which leaves the Instance field as the route this binding offers to an
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLANRARIA_CameraRayMgr(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LANRARIA.CameraRayMgr class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(LANRARIA.CameraRayMgr);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Reads the static member on every access, so scripts get whatever object it holds at that
		// moment, with no caching in the binding.
		LuaScriptMgr.PushObject(L, LANRARIA.CameraRayMgr.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_fRayHeight(IntPtr L)
	{
		// Takes nothing from the stack, because the field is static and needs no instance at index
		// 1.
		LuaScriptMgr.Push(L, LANRARIA.CameraRayMgr.m_fRayHeight);
		return 1;
	}

	/// <summary>
	/// The static setter still reads index 3, because __newindex on the class table passes table,
	/// name and value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_fRayHeight(IntPtr L)
	{
		// The double is narrowed to float with no range check.
		LANRARIA.CameraRayMgr.m_fRayHeight = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenPointToRay(IntPtr L)
	{
		// Four slots are expected: self, a GameObject, a Vector3 and a Lua function, as in
		// mgr:ScreenPointToRay(go, pos, function() end).
		LuaScriptMgr.CheckArgsCount(L, 4);
		LANRARIA.CameraRayMgr obj = (LANRARIA.CameraRayMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.CameraRayMgr");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		// The function is passed through to the manager as a LuaFunction, and this callback pushes
		// nothing back.
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		obj.ScreenPointToRay(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenPointToRayEx(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		LANRARIA.CameraRayMgr obj = (LANRARIA.CameraRayMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.CameraRayMgr");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		obj.ScreenPointToRayEx(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenPointToUi(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		LANRARIA.CameraRayMgr obj = (LANRARIA.CameraRayMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.CameraRayMgr");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
		obj.ScreenPointToUi(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCharetorYPos(IntPtr L)
	{
		// Five slots are expected: self, a GameObject and three numbers, each narrowed from double
		// to float in argument order.
		LuaScriptMgr.CheckArgsCount(L, 5);
		LANRARIA.CameraRayMgr obj = (LANRARIA.CameraRayMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.CameraRayMgr");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		obj.SetCharetorYPos(arg0,arg1,arg2,arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PointRayToFloor(IntPtr L)
	{
		// Four slots are expected, self and three numbers. The Vector3 the manager computes is
		// pushed as the one result, as in local p = mgr:PointRayToFloor(x, y, z).
		LuaScriptMgr.CheckArgsCount(L, 4);
		LANRARIA.CameraRayMgr obj = (LANRARIA.CameraRayMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.CameraRayMgr");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		UnityEngine.Vector3 o = obj.PointRayToFloor(arg0,arg1,arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCharcterPos(IntPtr L)
	{
		// Same five-slot layout and float narrowing as SetCharetorYPos, forwarded to
		// SetCharcterPos.
		LuaScriptMgr.CheckArgsCount(L, 5);
		LANRARIA.CameraRayMgr obj = (LANRARIA.CameraRayMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "LANRARIA.CameraRayMgr");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		obj.SetCharcterPos(arg0,arg1,arg2,arg3);
		return 0;
	}
}
