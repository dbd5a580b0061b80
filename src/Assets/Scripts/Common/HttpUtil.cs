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

    public static string SendPost(string url, string content)
    {
        HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

        request.Method = "POST";
        request.ContentType = "application/json";
        request.ContentLength = Encoding.UTF8.GetByteCount(content);

        Stream myRequestStream = request.GetRequestStream();
        StreamWriter myStreamWriter = new StreamWriter(myRequestStream);

        myStreamWriter.Write(content);
        myStreamWriter.Close();

        HttpWebResponse response = request.GetResponse() as HttpWebResponse;

        Stream myResponseStream = response.GetResponseStream();
        StreamReader myStreamReader = new StreamReader(myResponseStream);

        string retString = myStreamReader.ReadToEnd();
        myStreamReader.Close();
        myResponseStream.Close();
        return retString;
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
        WWW www = new WWW(url);
        yield return www;
        if (www.error != null)
        {
            Debug.Log("http 请求错误:" + www.error);
            if (errorCallback != null)
            {
                errorCallback.LazyCall(www.error);
                errorCallback.Dispose();
            }
        }
        else
        {
            if (callback != null)
            {
                callback.LazyCall(new LuaByteBuffer(www.bytes));
                callback.Dispose();
            }
        }
    }

    IEnumerator SendRequest(string url, string message, LuaFunction callback, LuaFunction errorCallback)
    {
        byte[] bodyRaw = Encoding.UTF8.GetBytes(message);

        UnityWebRequest request = new UnityWebRequest(url, "POST");
        request.uploadHandler = new UploadHandlerRaw(bodyRaw);
        request.SetRequestHeader("Content-Type", "application/json;charset=utf-8");
        request.downloadHandler = new DownloadHandlerBuffer();

        yield return request.SendWebRequest();

        if (request.isNetworkError)
        {
            Debug.Log("http 请求错误:" + request.error);
            if (errorCallback != null)
            {
                errorCallback.LazyCall(request.error);
                errorCallback.Dispose();
            }
        }
        else
        {
            string result = request.downloadHandler.text;
            if (callback != null)
            {
                callback.LazyCall(result);
                callback.Dispose();
            }
        }
    }
}
