/*
 * Static helpers that report device and client details as strings. Some read Unity's SystemInfo,
 * some call static methods on an Android Java class, and others ask ExtInfo or UIMgr.
 */
using System;
using UnityEngine;

namespace LANRARIA
{
    public class DeviceInfo
    {
        /// <summary>
        /// The fully qualified Java class name whose static methods the Android calls invoke.
        /// </summary>
        public static readonly string msJavaClass = "com.brarivan.basedeviceinfo.BaseDeviceInfo";
        public static void ShowDeviceInfo()
        {

        }

        public static string GetDeviceModel()
        {
            return SystemInfo.deviceModel;
        }

        private static string GetAppleDeviceMacAdd()
        {
            string sAppleDevMacAdd = string.Empty;
            return sAppleDevMacAdd;
        }

        public static string GetDeviceMacAddress()
        {
            string sDeviceMacAdd = string.Empty;
            using AndroidJavaClass jc = new AndroidJavaClass(msJavaClass);
            // The method is called by name, and the using declaration disposes the Java class
            // handle when the method returns.
            sDeviceMacAdd = jc.CallStatic<string>("UnityGetMacAddress");
            return sDeviceMacAdd;
        }

        public static string GetProcessorGHz(string sProcessorName)
        {
            string sProcessorHz = string.Empty;
            // For "CPU @ 2.40GHz" the split gives "CPU " and " 2.40GHz", so the result is
            // "2.40GHz"; a name without '@' gives an empty string.
            string[] sArray = sProcessorName.Split('@');
            if (sArray.Length > 1)
            {
                sProcessorHz = sArray[1];
                sProcessorHz = sProcessorHz.Trim();
            }
            return sProcessorHz;
        }

        public static int GetGameChannel()
        {
            return ExtInfo.GetChannel();
        }

        public static string GetClientVersion()
        {
            return ExtInfo.ms_sClientVersion;
        }

        public static string GetOperVersion()
        {
            string sOsVersion = string.Empty;
            using AndroidJavaClass jc = new AndroidJavaClass(msJavaClass);
            sOsVersion = jc.CallStatic<string>("UnityGetOSVersion");
            return sOsVersion;
        }

        public static string GetNetWorkType()
        {
            string sNetType = "0";
            using AndroidJavaClass jc = new AndroidJavaClass(msJavaClass);
            // The method name is passed exactly as written, so it must match the Java side.
            sNetType = jc.CallStatic<string>("UnityGetNewworkType");
            string sNetState = string.Empty;
            // Codes 0 to 4 map to labels; any other code returns an empty string, not the raw
            // value.
            switch (sNetType)
            {
                case "0":
                    sNetState = "invalid";
                    break;
                case "1":
                    sNetState = "wap";
                    break;
                case "2":
                    sNetState = "2g";
                    break;
                case "3":
                    sNetState = "3g";
                    break;
                case "4":
                    sNetState = "wifi";
                    break;
                default:
                    break;
            }
            return sNetState;
        }

        public static string GetDeviceInfo()
        {
            string sDevInfo = string.Empty;
            // Six fields joined with '#'; when the processor name has no '@' the GHz field is
            // empty, giving two '#' signs in a row.
            sDevInfo = SystemInfo.deviceModel + "#" +
                       SystemInfo.deviceName + "#" +
                       SystemInfo.processorType + "#" +
                       SystemInfo.processorCount + "#" +
                       GetProcessorGHz(SystemInfo.processorType) + "#" +
                       SystemInfo.graphicsDeviceName;
            return sDevInfo;
        }

        public static string GetScreenPixelInfo()
        {
            float width = 0;
            float height = 0;
            Camera cam = UIMgr.Instance.GetUICamera();
            if (cam != null)
            {
                height = cam.pixelHeight;
                width = cam.pixelWidth;
            }

            // Width comes first, as in "1920x1080"; without a UI camera the result is "0x0".
            return width + "x" + height;
        }

        public static string GetSimpleDeviceInfo()
        {
            string sSimpleInfo = string.Empty;
            return sSimpleInfo;
        }
    }
}
