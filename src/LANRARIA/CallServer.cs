using System;
using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;
using LuaInterface;

namespace LANRARIA
{
    /// <summary>
    /// Calls on the game server: an HTTP POST of param to http://GasIp:GasPort/func, answered off
    /// the main thread and handed to the Lua callback in a later frame.
    /// </summary>
    public class CallServer
    {
        static readonly HttpClient ms_client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public static void Call(string func, string param, LuaFunction callback)
        {
            GameMgr gm = GameMgr.Instance;
            Task<CallServerRst> request = Post("http://" + gm.GetGasIp() + ":" + gm.GetGasPort() + "/" + func, param);
            gm.StartCoroutine(Answer(request, callback));
        }

        /// <summary>The answer's body in ExtData, or ErrMsg when the call is refused, times out or fails.</summary>
        static async Task<CallServerRst> Post(string url, string param)
        {
            CallServerRst rst = new CallServerRst();
            try
            {
                HttpResponseMessage response = await ms_client.PostAsync(url, new StringContent(param));
                response.EnsureSuccessStatusCode();
                rst.ExtData = await response.Content.ReadAsStringAsync();
            }
            catch (Exception e)
            {
                rst.ErrMsg = e.Message;
            }
            return rst;
        }

        static IEnumerator Answer(Task<CallServerRst> request, LuaFunction callback)
        {
            do
            {
                yield return null;
            }
            while (!request.IsCompleted);
            callback.Call(request.Result);
            callback.Dispose();
        }
    }

    /// <summary>A game server call's outcome: ExtData the answer, ErrMsg why it failed.</summary>
    public class CallServerRst
    {
        public string ErrMsg;
        public string ExtData;
    }
}
