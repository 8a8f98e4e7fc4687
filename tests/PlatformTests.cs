/*
 * Exercises the static helpers and platform queries that Lua reaches through GameMgr, DeviceInfo,
 * EntryCommon and CallServer. Preset answers are supplied through Application, Camera, SystemInfo
 * and AndroidJavaClass.SetAnswer. The server-call tests start a one-shot HttpListener on the
 * configured gas address and poll frames until the Lua callback stores its result in a global.
 * ExtInfo.ms_sGasPort and Application.platform are static, so each test instance captures them on
 * creation and Dispose restores them, stopping one test's port or platform from leaking into the
 * next.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LANRARIA;
using UnityEngine;
using Xunit;

public class PlatformTests : IDisposable
{
    /// <summary>
    /// These two fields are captured when the instance is created. xUnit creates a fresh instance
    /// for each test, so they hold the values from before that test ran.
    /// </summary>
    readonly string m_GasPort = ExtInfo.ms_sGasPort;
    readonly RuntimePlatform m_Platform = Application.platform;

    public void Dispose()
    {
        ExtInfo.ms_sGasPort = m_GasPort;
        Application.platform = m_Platform;
    }

    [Fact]
    public void GameMgrQueriesAnswerFromTheSettingsAndThePlatform()
    {
        Boot.Scene("G = LANRARIA.GameMgr gm = G.Instance");
        Boot.Frames(1, 0.1f);
        // GetLeftSubString counts characters, so taking 3 from '中文ab' gives '中文a', and
        // GetStringLen gives 4. IsFirstRun is called twice on purpose: both calls must report true
        // within the same run.
        object[] r = Boot.Lua("return G.GetLeftSubString('中文ab', 3), G.GetStringLen('中文ab'), G.GetChannel(), G.GetChanTag(), gm:GetPatcherInfo(), " +
            "gm:IsAppleReview(), gm:GetResrcDir(), gm:GetArchive(), gm:GetGasIp(), gm:GetGasPort(), gm:IsFirstRun(), gm:IsFirstRun(), G.GetDeviceInfo() == LANRARIA.DeviceInfo.GetDeviceInfo()");
        Assert.Equal(new object[] { "中文a", 4.0, 1.0, 0.0, "patch 0", false, Application.persistentDataPath + "/", 0.0, "127.0.0.1", "8100", true, true, true }, r);
        // IsWin is expected to be true for both Windows values, while each of the other two
        // queries matches only its own platform.
        foreach (RuntimePlatform p in new[] { RuntimePlatform.IPhonePlayer, RuntimePlatform.WindowsEditor, RuntimePlatform.WindowsPlayer, RuntimePlatform.Android, RuntimePlatform.LinuxPlayer })
        {
            Application.platform = p;
            Assert.Equal(new object[] { p == RuntimePlatform.IPhonePlayer, p.ToString().StartsWith("Windows"), p == RuntimePlatform.Android }, Boot.Lua("return G.IsIPhone(), G.IsWin(), G.IsAndroid()"));
        }
        // Exit is expected to end in Application quitting, which is observed through isQuitting.
        Boot.Lua("G.Exit()");
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void IsFirstRunIsFalseOnASecondRunOnTheSameDevice()
    {
        Boot.Scene("");
        Boot.Frames(1, 0.1f);
        Assert.Equal(true, Boot.Lua("return LANRARIA.GameMgr.Instance:IsFirstRun()")[0]);
        string device = Application.persistentDataPath;
        Boot.Scene("");
        // Reusing the first boot's data path makes the second boot look like the same device. The
        // false answers show that the first-run mark is stored under that path.
        Application.persistentDataPath = device;
        Boot.Frames(1, 0.1f);
        Assert.Equal(new object[] { false, false }, Boot.Lua("local gm = LANRARIA.GameMgr.Instance return gm:IsFirstRun(), gm:IsFirstRun()"));
    }

    [Fact]
    public void DeviceInfoReportsTheDeviceThroughItsBinding()
    {
        Boot.Scene("D = LANRARIA.DeviceInfo");
        foreach (Camera cam in Camera.allCameras)
        {
            // Only cameras on the UI layer get a width of 800. The expected "800x600" therefore
            // shows that GetScreenPixelInfo reads the UI camera.
            cam.pixelWidth = cam.gameObject.layer == UIMgr.UILayer ? 800 : 1;
            cam.pixelHeight = 600;
        }
        AndroidJavaClass.SetAnswer(DeviceInfo.msJavaClass, "UnityGetMacAddress", "02:00:00:aa:bb:cc");
        AndroidJavaClass.SetAnswer(DeviceInfo.msJavaClass, "UnityGetOSVersion", "Android 9");
        // Network type code "4" is expected to come back labelled "wifi".
        AndroidJavaClass.SetAnswer(DeviceInfo.msJavaClass, "UnityGetNewworkType", "4");
        Boot.Frames(1, 0.1f);
        // The processor text is cut between its first and second '@' and trimmed, so 'Intel(R) CPU
        // @ 2.40GHz @ turbo' yields "2.40GHz".
        object[] r = Boot.Lua("D.ShowDeviceInfo() return D.GetDeviceModel(), D.GetProcessorGHz('Intel(R) CPU @ 2.40GHz @ turbo'), D.GetScreenPixelInfo(), D.GetGameChannel(), " +
            "D.GetClientVersion(), D.GetDeviceMacAddress(), D.GetOperVersion(), D.GetNetWorkType(), D.GetSimpleDeviceInfo(), D.GetDeviceInfo(), D.New()");
        Assert.Equal(new object[] { SystemInfo.deviceModel, "2.40GHz", "800x600", 1.0, "1.0.0", "02:00:00:aa:bb:cc", "Android 9", "wifi", "" }, r[..9]);
        // GetDeviceInfo joins six fields with '#', in the order listed here. The processor speed
        // field is passed through GetProcessorGHz first.
        Assert.Equal(new[] { SystemInfo.deviceModel, SystemInfo.deviceName, SystemInfo.processorType, SystemInfo.processorCount.ToString(),
            DeviceInfo.GetProcessorGHz(SystemInfo.processorType), SystemInfo.graphicsDeviceName }, ((string)r[9]).Split('#'));
        Assert.IsType<DeviceInfo>(r[10]);
    }

    [Fact]
    public void NetWorkTypeLabelsEachCodeAndNothingForAnUnknownOne()
    {
        Boot.Scene("");
        Boot.Frames(1, 0.1f);
        string[] labels = { "invalid", "wap", "2g", "3g", "wifi", "", "" };
        // Codes 0 to 4 map to the labels at the same position. The unknown code "9" and a null
        // answer both give an empty string.
        string[] codes = { "0", "1", "2", "3", "4", "9", null };
        for (int i = 0; i < codes.Length; i++)
        {
            AndroidJavaClass.SetAnswer(DeviceInfo.msJavaClass, "UnityGetNewworkType", codes[i]);
            Assert.Equal(labels[i], Boot.Lua("return LANRARIA.DeviceInfo.GetNetWorkType()")[0]);
        }
    }

    [Fact]
    public void ProcessorWithoutAtAndSceneWithoutUICameraGiveEmptyFields()
    {
        Boot.Scene("");
        // With the UI camera disabled there is no source for the screen size, so the expected
        // result is "0x0". A processor name without '@' gives an empty speed.
        GameObject.Find("UICamera").GetComponent<Camera>().enabled = false;
        Boot.Frames(1, 0.1f);
        Assert.Equal(new object[] { "", "0x0" }, Boot.Lua("local D = LANRARIA.DeviceInfo return D.GetProcessorGHz('Intel(R) Xeon(R) Processor'), D.GetScreenPixelInfo()"));
    }

    [Fact]
    public void EntryCommonHandsTheAccountToAnalyticsAndTagsAndNotificationsToPush()
    {
        // AccountType 1 is expected to map to REGISTERED. 'vip' is removed through an instance
        // call after both tags are set, so only 'guild' should remain. Message 8 is cleared, so
        // message 7 should be the only one left.
        Boot.Scene("local E = LANRARIA.EntryCommon\n" +
            "E.TDGA_SetAccount('acc1') E.TDGA_SetAccountName('Hero') E.TDGA_SetAccountType(1) E.TDGA_SetLevel(12) E.TDGA_SetAge(30)\n" +
            "E.RegisterXGPush('acc1') E.SetXGTag('vip') E.SetXGTag('guild') E.New():DeleteXGTag('vip')\n" +
            "E.ClientPushInfo(7, 3600, 'Stamina is full', 86400) E.ClientPushInfo(8, 60, 'Gift', 0) E.ClearPushInfo(8)");
        // The time is captured before the frame that runs the script. That brackets the
        // notification date between before+3600 s and now+3600 s.
        DateTime before = DateTime.Now;
        Boot.Frames(1, 0.1f);
        TDGAAccount account = TDGAAccount.ms_Current;
        Assert.Equal(("acc1", "Hero", AccountType.REGISTERED, 12, 30), (account.m_AccountId, account.m_AccountName, account.m_AccountType, account.m_Level, account.m_Age));
        Assert.Equal("acc1", XGPushManager.ms_Account);
        Assert.Equal(new[] { "guild" }, XGPushManager.ms_Tags);
        XGLocalMessage message = Assert.Single(XGPushManager.ms_LocalMessages.Values);
        Assert.Equal((7, "Stamina is full", 86400), (message.m_Id, message.m_Content, message.m_Repeat));
        Assert.InRange(message.m_Date, before.AddSeconds(3600), DateTime.Now.AddSeconds(3600));
    }

    [Fact]
    public void CallServerHandsTheAnswerToTheCallbackInALaterFrame()
    {
        Serve(200);
        Boot.Scene("LANRARIA.CallServer.Call('Login', 'user=hero', function(rst) got = rst end)");
        Boot.Frames(1, 0.1f);
        // After the first frame the callback has not yet fired, so the answer must arrive in a
        // later frame, which Await pumps.
        Assert.Null(GameMgr.ms_luaMgr["got"]);
        CallServerRst rst = Await("got");
        // The listener echoes the request path, a colon and the request body. The expected ExtData
        // therefore shows how the call name and body are sent.
        Assert.Equal(("/Login:user=hero", null), (rst.ExtData, rst.ErrMsg));
    }

    [Fact]
    public void FailedServerCallsSetErrMsg()
    {
        Serve(500);
        Boot.Scene("LANRARIA.CallServer.Call('Login', '', function(rst) failed = rst end)");
        Assert.Contains("500", Await("failed").ErrMsg);
        // A port that was free a moment ago, with nothing listening on it, makes the connection
        // fail. The callback should then get an error message and no data.
        ExtInfo.ms_sGasPort = FreePort().ToString();
        Boot.Lua("LANRARIA.CallServer.Call('Login', '', function(rst) refused = rst end)");
        CallServerRst rst = Await("refused");
        Assert.NotNull(rst.ErrMsg);
        Assert.Null(rst.ExtData);
    }

    /// <summary>
    /// Binding to port 0 lets the operating system pick an unused port. The listener is stopped
    /// straight away so that the port can be reused by the caller.
    /// </summary>
    static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Parse(ExtInfo.ms_sGasIp), 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>The game server on the settings' address: answers one call with status, and its path and body.</summary>
    static void Serve(int status)
    {
        ExtInfo.ms_sGasPort = FreePort().ToString();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://" + ExtInfo.ms_sGasIp + ":" + ExtInfo.ms_sGasPort + "/");
        listener.Start();
        // The listener serves exactly one request and then stops. Its response body is the
        // request's path, a colon, and the text of its body.
        Task.Run(async () =>
        {
            HttpListenerContext context = await listener.GetContextAsync();
            byte[] answer = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath + ":" + new StreamReader(context.Request.InputStream).ReadToEnd());
            context.Response.StatusCode = status;
            context.Response.OutputStream.Write(answer);
            context.Response.Close();
            listener.Stop();
        });
    }

    static CallServerRst Await(string global)
    {
        // The loop polls for up to 500 rounds, each made of a 0.1 s game frame and a 10 ms sleep.
        // If the global is never set, the cast gives back null.
        for (int i = 0; i < 500 && GameMgr.ms_luaMgr[global] == null; i++)
        {
            Boot.Frames(1, 0.1f);
            Thread.Sleep(10);
        }
        return (CallServerRst)GameMgr.ms_luaMgr[global];
    }
}
