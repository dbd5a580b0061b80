/*
 * Tests for the HTTP helper and the native bridge. The HTTP tests serve replies from a local
 * HttpListener on a port chosen by FreePort. They check that bodies and failures reach both a
 * direct C# call and Lua callbacks, whose print output is read from the captured log. The bridge
 * test registers Activity under the Java class name com.unity3d.player.UnityPlayer so the game's
 * outgoing JSON lands in its message list. Before each call whose result is checked, the test sets
 * answer to the reply it should get.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LuaInterface;
using UnityEngine;
using Xunit;

public class BridgeTests : ClientTest
{
    // Plays Unity's activity: what the game sends to the native side, and its answers.
    public class Activity
    {
        /// <summary>
        /// Set by the test before StartUp. This is the object the bridge's calls reach.
        /// </summary>
        public static Activity currentActivity;
        public readonly List<string> messages = new List<string>();
        /// <summary>
        /// Returned by every CallNativeInterface call. Tests set it just before the call they
        /// check.
        /// </summary>
        public string answer;

        public void OnGameMessage(string json)
        {
            messages.Add(json);
        }

        public string CallNativeInterface(string json)
        {
            messages.Add(json);
            return answer;
        }
    }

    private static int FreePort()
    {
        // Binding to port 0 makes the system pick an unused port. The probe is stopped at once so
        // the number is free again, either for Serve or as an address with nothing listening.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    // A server on 127.0.0.1 that answers each request with its method and body, /error with status 500.
    private static HttpListener Serve(int port)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        // The accept loop runs on a pool thread. GetContextAsync throws once the listener is
        // disposed at the end of the test's using block, which ends the loop.
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                // The reply is method, path and body joined by single spaces. A GET with no body
                // therefore ends in a trailing space.
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                if (context.Request.Url.AbsolutePath == "/error")
                {
                    // The 500 status is set, but the same echo body is still written.
                    context.Response.StatusCode = 500;
                }
                byte[] reply = Encoding.UTF8.GetBytes(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + body);
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        });
        return listener;
    }

    [Fact]
    public void HttpRequestsReturnTheBodyToCSharpAndLua()
    {
        int port = FreePort();
        using (HttpListener listener = Serve(port))
        {
            string url = "http://127.0.0.1:" + port + "/api";
            // SendPost is called before StartUp and returns the reply body directly.
            Assert.Equal("POST /api {\"a\":1}", HttpUtil.SendPost(url, "{\"a\":1}"));

            StartUp();
            LuaFunction fail = Lua("function failed(e) print('failed', e) end", "failed");
            HttpUtil.Instance.sendRequest(url, "{\"b\":2}", Lua("function posted(s) print('posted', s) end", "posted"), fail);
            // got also prints the length: "GET /api " is 3 + 1 + 4 + 1 = 9 characters.
            HttpUtil.Instance.sendGet(url, Lua("function got(s) print('got', s, #s) end", "got"), fail);
            Frames(2);
            Assert.Contains("posted\tPOST /api {\"b\":2}", Log);
            Assert.Contains("got\tGET /api \t9", Log);
            Assert.DoesNotContain("failed", Log);
            // Calling fail afterwards throws LuaException, so the helper has released the error
            // callback even though it was never called.
            Assert.Throws<LuaException>(() => fail.Call());
        }
    }

    [Fact]
    public void ARequestThatCannotConnectOrGetsAnErrorStatusCallsLuasErrorCallback()
    {
        StartUp();
        // Nothing listens on a fresh FreePort port, so both requests fail to connect.
        string url = "http://127.0.0.1:" + FreePort() + "/";
        LuaFunction ok = Lua("function ok(s) print('ok', s) end", "ok");
        HttpUtil.Instance.sendRequest(url, "{}", ok, Lua("function postFailed(e) print('postFailed', e) end", "postFailed"));
        HttpUtil.Instance.sendGet(url, ok, Lua("function getFailed(e) print('getFailed', e) end", "getFailed"));
        Frames(2);
        Assert.Contains("postFailed\t", Log);
        Assert.Contains("getFailed\t", Log);
        Assert.DoesNotContain("ok\t", Log);
        // The success callback is released after a failed request as well.
        Assert.Throws<LuaException>(() => ok.Call());

        int port = FreePort();
        using (HttpListener listener = Serve(port))
        {
            HttpUtil.Instance.sendRequest("http://127.0.0.1:" + port + "/error", "{}", Lua("function answered(s) print('answered', s) end", "answered"), Lua("function refused(e) print('refused', e) end", "refused"));
            Frames(2);
        }
        // For an error status, the error callback gets text starting with the status line rather
        // than the body.
        Assert.Contains("refused\tHTTP/1.1 500", Log);
        Assert.DoesNotContain("answered", Log);
    }

    [Fact]
    public void TheNativeBridgeSendsJsonReadsCodesAndReachesLua()
    {
        Activity activity = new Activity();
        Activity.currentActivity = activity;
        // Maps the Java class name to Activity, so the bridge's calls through AndroidJavaClass
        // reach the instance set above.
        AndroidJavaClass.Register("com.unity3d.player.UnityPlayer", typeof(Activity));
        StartUp();

        ExternalInterface.instance.OpenApp("a", "u");
        // Each call is wrapped in JSON with method_name and method_params. OpenApp's params are
        // themselves JSON encoded as a string, which is why the escapes are doubled.
        Assert.Equal("{\"method_name\":\"OpenApp\",\"method_params\":\"{\\\"appId\\\":\\\"a\\\",\\\"downloadUrl\\\":\\\"u\\\"}\"}", activity.messages[0]);
        activity.answer = "{\"code\":0}";
        // An answer with code 0 means installed. Code 1 here, and 7 below, mean not installed.
        Assert.True(ExternalInterface.instance.IsAppInstalled("a"));
        Assert.Equal("{\"method_name\":\"IsAppInstalled\",\"method_params\":\"{\\\"appId\\\":\\\"a\\\"}\"}", activity.messages[1]);
        activity.answer = "{\"code\":1}";
        Assert.False(ExternalInterface.instance.IsAppInstalled("a"));

        // A message from the SDK is passed to Lua's OnExternalMessage unchanged.
        ExternalInterface.instance.OnSdkMessage("{\"event\":\"paid\"}");
        Assert.Contains("OnExternalMessage\t{\"event\":\"paid\"}", Log);

        activity.answer = "{\"code\":7}";
        // From Lua: CallMethod passes its params string as given, CallReturnMethod returns the raw
        // answer, and IsAppInstalled reads code 7 as false. The instance compares equal to itself,
        // and CallMethod with its second argument missing fails under pcall.
        LuaClient.GetMainState().DoString(
            "ExternalInterface.instance:CallMethod('Share', 'x')\n" +
            "print('returned', ExternalInterface.instance:CallReturnMethod('Ask', 'y'))\n" +
            "print('installed', ExternalInterface.instance:IsAppInstalled('b'))\n" +
            "print('same', ExternalInterface.instance == ExternalInterface.instance)\n" +
            "print('checked', pcall(ExternalInterface.instance.CallMethod, ExternalInterface.instance, 'only'))");
        // messages[3] is Share. Index 2 holds the second IsAppInstalled("a") call, the one
        // answered with code 1.
        Assert.Equal("{\"method_name\":\"Share\",\"method_params\":\"x\"}", activity.messages[3]);
        Assert.Contains("returned\t{\"code\":7}", Log);
        Assert.Contains("installed\tfalse", Log);
        Assert.Contains("same\ttrue", Log);
        Assert.Contains("checked\tfalse", Log);
    }
}
