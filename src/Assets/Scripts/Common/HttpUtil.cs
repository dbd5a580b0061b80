/*
 * Sends HTTP requests in three ways: a blocking JSON POST that returns the response body, a GET
 * through WWW and a JSON POST through UnityWebRequest. The last two run as coroutines and report
 * to Lua callbacks. Awake stores the component in the static Instance, so callers reach the
 * coroutine methods through a live instance in the scene. Each coroutine calls the success
 * callback or the error callback and then disposes both Lua references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System.Net;
using System.IO;
using System.Text;
using UnityEngine.Networking;

public class HttpUtil : MonoBehaviour
{
    public static HttpUtil Instance = null;
    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The calling thread blocks until the whole response has been read. ContentLength is the UTF-8
    /// byte count, which matches what StreamWriter writes by default without a byte-order mark. A
    /// failing status makes GetResponse throw WebException.
    /// </summary>
    public static string SendPost(string url, string content)
    {
        HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

        request.Method = "POST";
        request.ContentType = "application/json";
        request.ContentLength = Encoding.UTF8.GetByteCount(content);

        using (Stream myRequestStream = request.GetRequestStream())
        using (StreamWriter myStreamWriter = new StreamWriter(myRequestStream))
        {
            myStreamWriter.Write(content);
            myStreamWriter.Close();
        }

        using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
        using (Stream myResponseStream = response.GetResponseStream())
        using (StreamReader myStreamReader = new StreamReader(myResponseStream))
        {
            string retString = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            myResponseStream.Close();
            return retString;
        }
    }

    public void sendRequest(string url, string message, LuaFunction callback, LuaFunction errorCallback)
    {
        StartCoroutine(SendRequest(url,message,callback,errorCallback));
    }

    public void sendGet(string url, LuaFunction callback, LuaFunction errorCallback)
    {
        StartCoroutine(SendGetRequset(url,callback, errorCallback));
    }

    IEnumerator SendGetRequset(string url, LuaFunction callback, LuaFunction errorCallback)
    {
        using (WWW www = new WWW(url))
        {
            yield return www;
            if (www.error != null)
            {
                Debug.Log("http 请求错误:" + www.error);
                if (errorCallback != null)
                {
                    errorCallback.LazyCall(www.error);
                    // Both Lua references are disposed on every path, including the one that was
                    // not called.
                    errorCallback.Dispose();
                }
                if (callback != null)
                    callback.Dispose();
            }
            else
            {
                if (callback != null)
                {
                    callback.LazyCall(new LuaByteBuffer(www.bytes));
                    callback.Dispose();
                }
                if (errorCallback != null)
                    errorCallback.Dispose();
            }
        }
    }

    IEnumerator SendRequest(string url, string message, LuaFunction callback, LuaFunction errorCallback)
    {
        // The body is sent as UTF-8 to match the charset in the header.
        byte[] bodyRaw = Encoding.UTF8.GetBytes(message);

        using (UnityWebRequest request = new UnityWebRequest(url, "POST"))
        {
            request.uploadHandler = new UploadHandlerRaw(bodyRaw);
            request.SetRequestHeader("Content-Type", "application/json;charset=utf-8");
            request.downloadHandler = new DownloadHandlerBuffer();

            yield return request.SendWebRequest();

            // isNetworkError covers connection failures, and isHttpError covers response codes of
            // 400 and above.
            if (request.isNetworkError || request.isHttpError)
            {
                Debug.Log("http 请求错误:" + request.error);
                if (errorCallback != null)
                {
                    errorCallback.LazyCall(request.error);
                    errorCallback.Dispose();
                }
                if (callback != null)
                    callback.Dispose();
            }
            else
            {
                // The buffered body is decoded as text before being passed to Lua.
                string result = request.downloadHandler.text;
                if (callback != null)
                {
                    callback.LazyCall(result);
                    callback.Dispose();
                }
                if (errorCallback != null)
                    errorCallback.Dispose();
            }
        }
    }
}
