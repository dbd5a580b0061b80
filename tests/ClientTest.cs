/*
 * Shared base class for every test class. xUnit creates one instance per test, so the constructor
 * prepares a temporary root with StreamingAssets and persistent folders, and Dispose deletes it.
 * Parallel runs are switched off for the whole assembly because the host, Application paths,
 * singletons and Console output are shared by the process. The helpers build bundles as zip files
 * and keep a map of bundle names to dependencies. After every change they rewrite the manifest
 * bundle and files.txt with MD5 hashes, so a test must write all its bundles before the code under
 * test reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using LuaInterface;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test gets an empty scene, fresh singletons, its own StreamingAssets and persistent folder,
// and the engine's log (Debug.Log, Lua's print) captured.
public abstract class ClientTest : IDisposable
{
    private readonly string root;
    protected readonly string streaming;
    protected readonly string persistent;
    /// <summary>
    /// Maps each bundle name to its dependency text. It persists across calls so every rewrite of
    /// the manifest lists all bundles written so far.
    /// </summary>
    private readonly Dictionary<string, string> manifest = new Dictionary<string, string>();
    private readonly StringWriter log = new StringWriter();
    /// <summary>
    /// The real console writer, saved so Dispose can restore it after the log capture.
    /// </summary>
    private readonly TextWriter console = Console.Out;

    protected ClientTest()
    {
        // The host and the AssetPath singleton are reset first, so no scene or path state from an
        // earlier test carries over.
        Host.Reset();
        Singleton<AssetPath>.DestroyInstance();
        root = Directory.CreateTempSubdirectory("client").FullName;
        streaming = Path.Combine(root, "StreamingAssets");
        persistent = Path.Combine(root, "persistent");
        Directory.CreateDirectory(persistent);
        string dir = AppContext.BaseDirectory;
        // Walks up from the test binary's folder until one of them contains src/Assets. If none
        // does, GetDirectoryName eventually returns null and Path.Combine throws.
        while (!Directory.Exists(Path.Combine(dir, "src", "Assets")))
        {
            dir = Path.GetDirectoryName(dir);
        }
        Application.dataPath = Path.Combine(dir, "src", "Assets");
        Application.streamingAssetsPath = streaming;
        Application.persistentDataPath = persistent;
        // Every test starts with shipped version 1.0.0 and a manifest bundle that has no entries.
        // Writing that bundle also creates files.txt.
        WriteStreaming("version.txt", "1.0.0");
        WriteBundle("data", Zip(("AssetBundleManifest", Text(""))));
        Console.SetOut(log);
    }

    protected string Log
    {
        get { return log.ToString(); }
    }

    public void Dispose()
    {
        Host.Reset();
        Console.SetOut(console);
        Directory.Delete(root, true);
    }

    protected static byte[] Text(string text)
    {
        return Encoding.UTF8.GetBytes(text);
    }

    // The header of a PNG image: all that the engine stand-in reads of one.
    protected static byte[] Png(int width, int height)
    {
        byte[] png = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 0, 0, 0, 0, 0 };
        // BitConverter yields little-endian bytes on the usual machines, so they are reversed into
        // PNG's big-endian order. For example, width 32 becomes 00 00 00 20 at offset 16.
        BitConverter.GetBytes(width).Reverse().ToArray().CopyTo(png, 16);
        BitConverter.GetBytes(height).Reverse().ToArray().CopyTo(png, 20);
        return png;
    }

    protected static byte[] Zip(params (string name, byte[] data)[] entries)
    {
        MemoryStream stream = new MemoryStream();
        // leaveOpen is true so the MemoryStream survives disposing the archive. Disposing it first
        // writes the zip's directory before ToArray copies the bytes.
        using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
        {
            foreach ((string name, byte[] data) in entries)
            {
                using (Stream entry = zip.CreateEntry(name).Open())
                {
                    entry.Write(data, 0, data.Length);
                }
            }
        }
        return stream.ToArray();
    }

    protected void WriteStreaming(string name, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(streaming, name)));
        File.WriteAllText(Path.Combine(streaming, name), text);
    }

    // A bundle in StreamingAssets/data, listed in the manifest (with its dependencies) and in files.txt.
    protected void Bundle(string name, string dependencies, params (string name, byte[] data)[] entries)
    {
        // The manifest bundle gets a single entry, AssetBundleManifest, with one "name:
        // dependencies" line per bundle. For example, Bundle("window", "common") adds "window:
        // common". Calling Bundle again with the same name replaces that line.
        WriteBundle(name, Zip(entries));
        manifest[name] = dependencies;
        WriteBundle("data", Zip(("AssetBundleManifest", Text(string.Join("\n", manifest.Select(m => m.Key + ": " + m.Value))))));
    }

    private void WriteBundle(string name, byte[] data)
    {
        Directory.CreateDirectory(Path.Combine(streaming, "data"));
        File.WriteAllBytes(Path.Combine(streaming, "data", name), data);
        // files.txt is rebuilt whole on every write. It lists every file now in
        // StreamingAssets/data, sorted, as "data/name|md5" lines, with a newline after the last
        // one.
        List<string> files = Directory.GetFiles(Path.Combine(streaming, "data")).Select(f => "data/" + Path.GetFileName(f)).OrderBy(f => f).ToList();
        WriteStreaming("files.txt", string.Join("\n", files.Select(f => f + "|" + Md5(Path.Combine(streaming, f)))) + "\n");
    }

    protected static string Md5(string path)
    {
        // The hash is lowercase hexadecimal, 32 characters for MD5.
        return Convert.ToHexString(MD5.HashData(File.ReadAllBytes(path))).ToLowerInvariant();
    }

    // The start as the example makes it, run until Lua is up.
    protected GameObject StartUp()
    {
        GameObject client = Program.BuildScene();
        // Lua has up to 600 frames to come up, or the test fails here.
        Assert.True(Host.RunUntil(() => LuaClient.Instance != null, 600));
        return client;
    }

    // Runs Lua code in the client's state and hands back the global function it names.
    protected static LuaFunction Lua(string code, string function)
    {
        LuaState state = LuaClient.GetMainState();
        state.DoString(code);
        // The code must define the named function as a global, because the function is fetched by
        // name after the code runs.
        return state.GetFunction(function);
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Host.Frame();
        }
    }
}
