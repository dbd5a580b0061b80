// The start: Unity's part and no more. Points the engine at src/Assets, builds the scene object
// that the client looks up ("Canvas" with layer1..layer7), adds ClientProxy and runs frames
// until the Lua client is up, then destroys ClientProxy.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static int Main(string[] args)
    {
        string root = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "src", "Assets")))
        {
            root = Path.GetDirectoryName(root);
        }
        Application.dataPath = Path.Combine(root, "src", "Assets");
        Application.streamingAssetsPath = Path.Combine(Application.dataPath, "StreamingAssets");
        Application.persistentDataPath = args.Length > 0 ? Path.GetFullPath(args[0]) : Directory.CreateTempSubdirectory("client").FullName;
        Directory.CreateDirectory(Application.persistentDataPath);
        Console.WriteLine("persistentDataPath: " + Application.persistentDataPath);

        GameObject client = BuildScene();
        if (!Host.RunUntil(() => LuaClient.Instance != null, 600))
        {
            Console.WriteLine("Start-up did not complete within 600 frames");
            return 1;
        }
        RyAsset manifest = AssetManager.instance.LoadAsset("data", AssetPathType.Type_RunAssets);
        Console.WriteLine("manifest bundle loaded: " + string.Join(", ", manifest.AssetBundle.GetAllAssetNames()));
        Console.WriteLine("version: " + AssetManager.instance.versionStr);
        Console.WriteLine("files: " + AssetManager.instance.fileListStr.Trim());
        foreach (string file in Directory.GetFiles(Application.persistentDataPath, "*", SearchOption.AllDirectories))
        {
            Console.WriteLine("in persistent folder: " + Path.GetRelativePath(Application.persistentDataPath, file));
        }
        Console.WriteLine("Start-up completed in " + Time.frameCount + " frames");

        UnityEngine.Object.Destroy(client);
        Host.Frame();
        Console.WriteLine("ClientProxy destroyed");
        return 0;
    }

    // The first scene: "Canvas" with layer1..layer7, which UIManager looks up, and ClientProxy on its own object.
    public static GameObject BuildScene()
    {
        GameObject canvas = new GameObject("Canvas");
        canvas.AddComponent<Canvas>();
        canvas.AddComponent<CanvasScaler>();
        for (int i = 1; i <= 7; i++)
        {
            new GameObject("layer" + i).transform.SetParent(canvas.transform, false);
        }
        GameObject client = new GameObject("ClientProxy");
        client.AddComponent<ClientProxy>();
        return client;
    }
}
