/*
 * Binds a class of device and client information into Lua. Register lists eleven static queries
 * plus New and GetClassType, and one read-only static field; unlike the component wrappers, it
 * registers no __eq. Each query callback checks the argument count, calls the static method and
 * pushes its result as one value, except ShowDeviceInfo, which pushes nothing. New here builds a
 * plain instance when it is called with no arguments.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes the static members of LANRARIA.DeviceInfo to Lua. These calls use dot syntax and receive
/// no instance argument.
/// </summary>
public class LANRARIA_DeviceInfoWrap
{
	public LANRARIA_DeviceInfoWrap()
	{
	}
	private static Type classType = typeof(LANRARIA.DeviceInfo);
	public static void Register(IntPtr L)
	{
		LuaMethod[] arg0 = new LuaMethod[]
		{
			new LuaMethod("ShowDeviceInfo", new LuaCSFunction(LANRARIA_DeviceInfoWrap.ShowDeviceInfo)), 
			new LuaMethod("GetDeviceModel", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetDeviceModel)), 
			new LuaMethod("GetDeviceMacAddress", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetDeviceMacAddress)), 
			new LuaMethod("GetProcessorGHz", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetProcessorGHz)), 
			new LuaMethod("GetGameChannel", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetGameChannel)), 
			new LuaMethod("GetClientVersion", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetClientVersion)), 
			new LuaMethod("GetOperVersion", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetOperVersion)), 
			new LuaMethod("GetNetWorkType", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetNetWorkType)), 
			new LuaMethod("GetDeviceInfo", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetDeviceInfo)), 
			new LuaMethod("GetScreenPixelInfo", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetScreenPixelInfo)), 
			new LuaMethod("GetSimpleDeviceInfo", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetSimpleDeviceInfo)), 
			new LuaMethod("New", new LuaCSFunction(LANRARIA_DeviceInfoWrap._CreateLANRARIA_DeviceInfo)), 
			new LuaMethod("GetClassType", new LuaCSFunction(LANRARIA_DeviceInfoWrap.GetClassType))
		};
		LuaField[] arg1 = new LuaField[]
		{
			new LuaField("msJavaClass", new LuaCSFunction(LANRARIA_DeviceInfoWrap.get_msJavaClass), null)
		};
		// The base type is object, because this class is not registered as a Unity component.
		LuaScriptMgr.RegisterLib(L, "LANRARIA.DeviceInfo", classType, arg0, arg1, typeof(object));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLANRARIA_DeviceInfo(IntPtr L)
	{
		// lua_gettop gives the number of arguments, and only zero is accepted. For example,
		// DeviceInfo.New() returns a new instance, while DeviceInfo.New(1) raises the error below.
		int num = LuaDLL.lua_gettop(L);
		bool flag = num == 0;
		int result;
		if (flag)
		{
			LANRARIA.DeviceInfo deviceInfo = new LANRARIA.DeviceInfo();
			LuaScriptMgr.PushObject(L, deviceInfo);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LANRARIA.DeviceInfo.New");
			// luaL_error does not return, so result = 0 only gives every path a value.
			result = 0;
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_msJavaClass(IntPtr L)
	{
		// A static field read needs no instance, so no stack slot is inspected.
		LuaScriptMgr.Push(L, LANRARIA.DeviceInfo.msJavaClass);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowDeviceInfo(IntPtr L)
	{
		// Zero arguments are expected, as in DeviceInfo.ShowDeviceInfo(). The call returns no
		// values to Lua.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LANRARIA.DeviceInfo.ShowDeviceInfo();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceModel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string deviceModel = LANRARIA.DeviceInfo.GetDeviceModel();
		LuaScriptMgr.Push(L, deviceModel);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceMacAddress(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string deviceMacAddress = LANRARIA.DeviceInfo.GetDeviceMacAddress();
		LuaScriptMgr.Push(L, deviceMacAddress);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetProcessorGHz(IntPtr L)
	{
		// The single argument at slot 1 is a string, not self, because the method is static. It is
		// passed through unchanged, and the string result is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string pArgGHz = LuaScriptMgr.GetLuaString(L, 1);
		string processorGHz = LANRARIA.DeviceInfo.GetProcessorGHz(pArgGHz);
		LuaScriptMgr.Push(L, processorGHz);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGameChannel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// This is the only query whose result is an int, and it is pushed as a Lua number.
		int gameChannel = LANRARIA.DeviceInfo.GetGameChannel();
		LuaScriptMgr.Push(L, gameChannel);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClientVersion(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string clientVersion = LANRARIA.DeviceInfo.GetClientVersion();
		LuaScriptMgr.Push(L, clientVersion);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOperVersion(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string operVersion = LANRARIA.DeviceInfo.GetOperVersion();
		LuaScriptMgr.Push(L, operVersion);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNetWorkType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string netWorkType = LANRARIA.DeviceInfo.GetNetWorkType();
		LuaScriptMgr.Push(L, netWorkType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The returned string is pushed as one result; the other string queries follow the same
		// pattern.
		string deviceInfo = LANRARIA.DeviceInfo.GetDeviceInfo();
		LuaScriptMgr.Push(L, deviceInfo);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetScreenPixelInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string screenPixelInfo = LANRARIA.DeviceInfo.GetScreenPixelInfo();
		LuaScriptMgr.Push(L, screenPixelInfo);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSimpleDeviceInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string simpleDeviceInfo = LANRARIA.DeviceInfo.GetSimpleDeviceInfo();
		LuaScriptMgr.Push(L, simpleDeviceInfo);
		return 1;
	}
}
