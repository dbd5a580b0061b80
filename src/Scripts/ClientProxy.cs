/*
 * Runs the startup sequence. It sets the frame rate and sleep mode and makes sure the UI and asset
 * managers exist and are initialised. It then downloads the version and file-list texts in
 * parallel and, once both arrive, adds the networking, Lua and native-bridge components to this
 * object. Update pumps the network client every frame.
 */
using LuaInterface;
using RyClient;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Debugger = LuaInterface.Debugger;

public class ClientProxy : MonoBehaviour
{
    private bool fileOk = false;
    private bool versionOk = false;

    void Awake()
    {
    }

    // Use this for initialization
    void Start()
    {
        StartCoroutine(Init());
    }

    IEnumerator Init()
    {
        Application.targetFrameRate = 60;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // pass does nothing; reading instance is what creates the UIManager on the scene's Canvas.
        UIManager.instance.pass();
        AssetManager.instance.Init();

        yield return StartCoroutine(AssetManager.instance.WaitInit());

        yield return StartLoadVersionAndFileList();
    }

    IEnumerator StartLoadVersionAndFileList()
    {
        StartCoroutine(StartLoadVersionConf());
        StartCoroutine(StartLoadFileListStr());

        // Polls once per frame until both downloads set their flags; if either fails, its flag
        // stays false and the components below are never added.
        while (!fileOk || !versionOk)
        {
            yield return 0;
        }

        gameObject.AddComponent<HttpUtil>();
        gameObject.AddComponent<LuaClient>();
        gameObject.AddComponent<ExternalInterface>();
    }

    IEnumerator StartLoadVersionConf()
    {
        string path = Singleton<AssetPath>.GetInstance().getVersionAndFileListPath("version.txt");
        Debugger.Log(path);
        WWW www = new WWW(path);
        yield return www;
        if (www.error != null)
        {
            Debug.LogError(path + ": " + www.error);
            yield break;
        }

        // The text is stored on AssetManager before the flag is set, so the loop above sees both
        // together.
        AssetManager.instance.versionStr = www.text;

        versionOk = true;
    }

    IEnumerator StartLoadFileListStr()
    {
        string path = Singleton<AssetPath>.GetInstance().getVersionAndFileListPath("files.txt");
        Debugger.Log(path);
        WWW www = new WWW(path);
        yield return www;
        if (www.error != null)
        {
            Debug.LogError(path + ": " + www.error);
            yield break;
        }

        AssetManager.instance.fileListStr = www.text;

        fileOk = true;
    }

    // Update is called once per frame
    void Update()
    {
        Singleton<NetClient>.Instance.Update(Time.deltaTime);
    }

    void OnDestroy()
    {
        //推出之前断开连接
        Singleton<NetClient>.Instance.Disconnect();
    }
}
