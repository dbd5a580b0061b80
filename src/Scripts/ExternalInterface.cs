/*
 * Bridges the game to the Android host activity. Outgoing calls are wrapped as JSON with
 * method_name and method_params. They are sent through Unity's Android bridge to a fixed activity
 * method: OnGameMessage for calls without a result, CallNativeInterface for calls that return a
 * string. Incoming messages arrive as JSON strings in OnSdkMessage and go to the Lua function
 * OnExternalMessage.
 */
using LitJson;
using System;
using UnityEngine;

public class ExternalInterface : MonoBehaviour
{
    protected static string RECV_METHOD_NAME = "OnPluginMessage";
    protected static string METHOD_NAME = "method_name";
    protected static string METHOD_PARAMS = "method_params";
    protected static string MESSAGE_METHOD_NAME = "OnGameMessage";
    protected static string INTERFACE_METHOD_NAME = "CallNativeInterface";

    protected static ExternalInterface mInst;

    public static ExternalInterface instance
    {
        get
        {
            if (mInst == null)
            {
                // The object survives scene loads and gets an identity transform.
                GameObject go = new GameObject("ExternalInterface");
                
                DontDestroyOnLoad(go);
                
                Transform tf = go.transform;
                tf.localPosition = Vector3.zero;
                tf.localEulerAngles = Vector3.zero;
                tf.localScale = Vector3.one;
                
                mInst = go.AddComponent<ExternalInterface>();
            }

            return mInst;
        }
    }

    public void CallMethod(string methodName, string param)
    {
        Debug.Log("ExternalInterface methodName: " + methodName + " param: " + param);
        JsonData jd = new JsonData();
        jd[METHOD_NAME] = methodName;
        // param is already a JSON string, so it travels nested as a string value, for example
        // {"method_name":"OpenApp","method_params":"{\"appId\":...}"}.
        jd[METHOD_PARAMS] = param;

        CallNativeMethod(MESSAGE_METHOD_NAME, jd.ToJson());
    }

    public string CallReturnMethod(string methodName, string param)
    {
        Debug.Log("CallNativeReturnMethod methodName: " + methodName + " param: " + param);
        JsonData jd = new JsonData();
        jd[METHOD_NAME] = methodName;
        jd[METHOD_PARAMS] = param;

        return CallNativeReturnMethod(INTERFACE_METHOD_NAME, jd.ToJson());
    }

    public void CallNativeMethod(string methodName, string param)
    {
        Debug.Log("ExtraInterfaceAndroidImpl CallNativeMethod methodName: " + methodName + " param: " + param);
        // Each call looks up UnityPlayer.currentActivity afresh, and the using blocks dispose both
        // Java handles afterwards.
        using (AndroidJavaClass androidClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject androidObj = androidClass.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            androidObj.Call(methodName, param);
        }
    }

    public string CallNativeReturnMethod(string methodName, string param)
    {
        Debug.Log("ExtraInterfaceAndroidImpl CallNativeReturnMethod methodName: " + methodName + " param: " + param);
        using (AndroidJavaClass androidClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject androidObj = androidClass.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            // The Java method must return a String; its value is handed back unchanged through
            // CallReturnMethod.
            return androidObj.Call<String>(methodName, param);
        }
    }
    
    public void OnSdkMessage(string jsonstr)
    {
        Debug.Log("C#---OnSdkMessage: " + jsonstr);

        LuaClient.Instance.CallLuaFunc("OnExternalMessage", jsonstr);
    }

    public Boolean IsAppInstalled(string appid)
    {
        JsonData param = new JsonData();
        param["appId"] = appid;
        string retstr = CallReturnMethod("IsAppInstalled", param.ToJson());
        JsonData retData = JsonMapper.ToObject(retstr);
        // The native side answers with JSON whose code field is 0 when the app is installed; any
        // other code reads as not installed.
        return (int)retData["code"] == 0;
    }

    public void OpenApp(String appid,String downloadUri)
    {
        JsonData param = new JsonData();
        param["appId"] = appid;
        param["downloadUrl"] = downloadUri ;
        // Sent without waiting for a result; appId and downloadUrl are the keys the native side
        // receives.
        CallMethod("OpenApp", param.ToJson());
    }
}
