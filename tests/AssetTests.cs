/*
 * Covers two areas of the asset manager: startup, and loading bundles. Each test builds its own
 * fake StreamingAssets and persistent folders from the fixture. Bundles are written with Bundle
 * before the scene starts, because Bundle also rewrites the manifest bundle and files.txt that
 * startup reads. Startup checks cover copying shipped files, reading the version and file list,
 * and bringing up Lua. Loading checks cover reference counts, delayed unloading, a limit of four
 * concurrent loads, persistent copies taking priority, and missing bundles. Time advances only
 * when a test calls Host.Frame or Frames, so the frame counts decide how long loads and unload
 * delays get to run.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class AssetTests : ClientTest
{
    [Fact]
    public void StartUpCopiesTheShippedFilesLoadsTheManifestAndStartsLua()
    {
        // The window bundle depends on common, but no common bundle is written here. Only the
        // manifest line matters for the dependency check below.
        Bundle("window", "common", ("window.prefab", Text("window: RectTransform")));
        GameObject client = StartUp();

        // data/data is the manifest bundle that the fixture constructor writes. It is compared
        // byte for byte along with the window bundle, version.txt and files.txt.
        foreach (string name in new[] { "data/data", "data/window", "version.txt", "files.txt" })
        {
            Assert.Equal(File.ReadAllBytes(Path.Combine(streaming, name)), File.ReadAllBytes(Path.Combine(persistent, name)));
        }
        Assert.Equal("1.0.0", AssetManager.instance.versionStr);
        Assert.Equal(File.ReadAllText(Path.Combine(streaming, "files.txt")), AssetManager.instance.fileListStr);
        // The list starts with the requested bundle itself, followed by its manifest dependencies.
        Assert.Equal(new List<string> { "window", "common" }, AssetManager.instance.GetAllDependencies("window"));
        Assert.NotNull(client.GetComponent<HttpUtil>());
        Assert.NotNull(client.GetComponent<ExternalInterface>());
        Assert.Contains("Main.lua", Log);

        // Object.Destroy takes effect only at the end of a frame, so one frame passes before the
        // check that Lua has gone with the client.
        Object.Destroy(client);
        Host.Frame();
        // Uses == null rather than Assert.Null because a destroyed Unity object compares equal to
        // null while the reference itself stays set.
        Assert.True(LuaClient.Instance == null);
    }

    [Fact]
    public void AStartWhoseFileListCannotBeReadStopsWithTheError()
    {
        // A persistent version.txt exists and the shipped files.txt is removed, so the start
        // reaches a file-list read that has nothing to read.
        File.WriteAllText(Path.Combine(persistent, "version.txt"), "1.0.0");
        File.Delete(Path.Combine(streaming, "files.txt"));
        Program.BuildScene();
        // Lua must still be down after 60 frames, which means the start stopped at the error.
        Assert.False(Host.RunUntil(() => LuaClient.Instance != null, 60));
        // The error is logged with the file name followed by a colon, and fileListStr stays unset.
        Assert.Contains("files.txt: ", Log);
        Assert.Null(AssetManager.instance.fileListStr);
    }

    [Fact]
    public void WaitInitEndsOnceTheManifestIsLoaded()
    {
        Bundle("window", "common", ("window.prefab", Text("window: RectTransform")));
        // Stays null until WaitInit has finished, so a null after 10 frames would mean the
        // manifest never loaded.
        List<string> dependencies = null;
        IEnumerator WaitThenRead()
        {
            // Running WaitInit through the manager's own StartCoroutine makes the outer iterator
            // resume only after it completes.
            yield return AssetManager.instance.StartCoroutine(AssetManager.instance.WaitInit());
            dependencies = AssetManager.instance.GetAllDependencies("window");
        }
        AssetManager.instance.StartCoroutine(WaitThenRead());
        Frames(10);
        Assert.Equal(new List<string> { "window", "common" }, dependencies);
    }

    /// <summary>
    /// The rows cover a raised patch, minor and major part, then equal versions and each kind of
    /// downgrade. Only a newer shipped version may copy anything.
    /// </summary>
    [Theory]
    [InlineData("1.0.0", "1.0.1", true)]
    [InlineData("1.0.9", "1.1.0", true)]
    [InlineData("1.9.9", "2.0.0", true)]
    [InlineData("1.0.0", "1.0.0", false)]
    [InlineData("1.1.0", "1.0.9", false)]
    [InlineData("2.0.0", "1.9.9", false)]
    public void ANewerShippedVersionCopiesOnlyNewAndChangedFiles(string local, string shipped, bool copies)
    {
        // Three shipped bundles: same has a hash that matches the persistent list, changed is
        // listed with a hash that differs, and added is missing from the persistent list.
        Bundle("same", "", ("a.txt", Text("same")));
        Bundle("changed", "", ("a.txt", Text("new")));
        Bundle("added", "", ("a.txt", Text("added")));
        Directory.CreateDirectory(Path.Combine(persistent, "data"));
        File.WriteAllText(Path.Combine(persistent, "data/same"), "kept");
        File.WriteAllText(Path.Combine(persistent, "data/changed"), "old");
        File.WriteAllText(Path.Combine(persistent, "version.txt"), local);
        // The persistent list gives data/same the hash of the shipped file, while its bytes on
        // disk are "kept". Expecting "kept" at the end shows that the decision goes by listed
        // hashes, not by the file's contents.
        File.WriteAllText(Path.Combine(persistent, "files.txt"), "data/same|" + Md5(Path.Combine(streaming, "data/same")) + "\ndata/changed|0000\n");
        // Overrides the fixture's shipped 1.0.0 with this row's version.
        WriteStreaming("version.txt", shipped);

        // checkLocalPath runs alone, without the rest of startup, and is given 30 frames to
        // finish.
        AssetManager.instance.StartCoroutine(AssetManager.instance.checkLocalPath());
        Frames(30);

        Assert.Equal("kept", File.ReadAllText(Path.Combine(persistent, "data/same")));
        Assert.Equal(copies, File.Exists(Path.Combine(persistent, "data/added")));
        // When copying happens, changed must match the shipped bytes afterwards. Otherwise its old
        // persistent content stays.
        Assert.Equal(copies ? File.ReadAllText(Path.Combine(streaming, "data/changed")) : "old", File.ReadAllText(Path.Combine(persistent, "data/changed")));
        Assert.Equal(copies ? shipped : local, File.ReadAllText(Path.Combine(persistent, "version.txt")));
    }

    [Fact]
    public void BundlesLoadFromTheManifestAndAreFoundAgainThenUnloadedWhenUnused()
    {
        Bundle("window", "common", ("window.prefab", Text("window: RectTransform")));
        Bundle("common", "", ("font.txt", Text("font")));
        StartUp();
        // paths is [window, common], so GetAsset(0) is window and GetAsset(1) is common.
        List<string> paths = AssetManager.instance.GetAllDependencies("window");
        int batchDone = 0;
        BatchAsset batch = AssetManager.instance.LoadBatchAsset(paths, AssetPathType.Type_RunAssets, b => batchDone++);
        // Loading is asynchronous, so the batch is never done when the call returns.
        Assert.False(batch.isDone);

        Frames(2);
        Assert.True(batch.isDone);
        Assert.False(batch.isError);
        Assert.Equal(1, batchDone);
        // Raising the batch's refCount and dropping it back to zero must leave the count held on
        // its member assets unchanged.
        int held = batch.GetAsset(1).RefCount;
        batch.refCount = 1;
        batch.refCount = 0;
        Assert.Equal(held, batch.GetAsset(1).RefCount);
        Assert.Equal(new[] { "window.prefab" }, batch.GetAsset(0).AssetBundle.GetAllAssetNames());
        // While held, a new request for common returns the same cached RyAsset.
        Assert.Same(batch.GetAsset(1), AssetManager.instance.LoadAsset("common", AssetPathType.Type_RunAssets));

        // After 150 frames with nothing holding it, common has been unloaded, so a new request
        // yields a different instance.
        Frames(150);
        Assert.NotSame(batch.GetAsset(1), AssetManager.instance.LoadAsset("common", AssetPathType.Type_RunAssets));
    }

    [Fact]
    public void AnAssetAskedForAgainWithinItsDelayIsNotUnloaded()
    {
        Bundle("common", "", ("font.txt", Text("font")));
        StartUp();
        RyAsset asset = AssetManager.instance.LoadAsset("common", AssetPathType.Type_RunAssets);
        // The second request at frame 90 falls inside the unload delay. Since the same loaded
        // instance survives another 150 frames, a request within the delay keeps the asset from
        // being unloaded.
        Frames(90);
        Assert.Same(asset, AssetManager.instance.LoadAsset("common", AssetPathType.Type_RunAssets));
        Frames(150);
        Assert.Same(asset, AssetManager.instance.LoadAsset("common", AssetPathType.Type_RunAssets));
        Assert.NotNull(asset.AssetBundle);
    }

    [Fact]
    public void AtMostFourBundlesLoadAtOnceAndTheLastAskedWaitsLeast()
    {
        // Six independent bundles, b0 to b5, so that all six requests can be made in one frame.
        for (int i = 0; i < 6; i++)
        {
            Bundle("b" + i, "", ("a.txt", Text("a")));
        }
        StartUp();
        List<RyAsset> assets = new List<RyAsset>();
        List<string> order = new List<string>();
        for (int i = 0; i < 6; i++)
        {
            assets.Add(AssetManager.instance.LoadAsset("b" + i, AssetPathType.Type_RunAssets, a => order.Add(a.assetUrl)));
        }
        Frames(1);
        // After one frame only the first four requests are done. The other two wait for a free
        // slot.
        Assert.Equal(new[] { true, true, true, true, false, false }, assets.ConvertAll(a => a.IsDone));
        Frames(1);
        // b5 finishes before b4, so waiting requests are served newest first.
        Assert.Equal(new[] { "b0", "b1", "b2", "b3", "b5", "b4" }, order);
    }

    [Fact]
    public void APersistentCopyOfABundleComesBeforeTheShippedOne()
    {
        Bundle("common", "", ("shipped.txt", Text("a")));
        StartUp();
        // A zip written straight into persistent data/updated, with an entry name that differs
        // from the shipped copy. The entry names read back show which file was loaded.
        File.WriteAllBytes(Path.Combine(persistent, "data/updated"), Zip(("updated.txt", Text("b"))));
        Bundle("updated", "", ("shipped.txt", Text("a")));

        RyAsset asset = AssetManager.instance.LoadAsset("updated", AssetPathType.Type_RunAssets);
        Frames(1);
        Assert.Equal(new[] { "updated.txt" }, asset.AssetBundle.GetAllAssetNames());
    }

    [Fact]
    public void AMissingBundleIsReportedAsAnError()
    {
        StartUp();
        // "missing" is in neither folder nor the manifest. One failed member is enough to mark the
        // whole batch as an error.
        BatchAsset batch = AssetManager.instance.LoadBatchAsset(new List<string> { "missing" }, AssetPathType.Type_RunAssets);
        Frames(1);
        Assert.True(batch.isDone);
        Assert.True(batch.isError);
        Assert.Equal(AssetResult.FAILED, batch.GetAsset(0).assetResult);
        Assert.Null(batch.GetAsset(0).AssetBundle);
    }

    [Fact]
    public void ConfigComesBackAsJsonAndFilesAreWrittenAndCopied()
    {
        StartUp();
        // ReadConfig returns the text of Resources/config.json with surrounding whitespace
        // trimmed.
        Assert.Equal(File.ReadAllText(Path.Combine(Application.dataPath, "Resources/config.json")).Trim(), AssetManager.instance.ReadConfig());

        string target = Path.Combine(persistent, "new/dir/file.bin");
        // WriteFile creates the missing new/dir folders. The zero byte in the middle checks that
        // the buffer is written whole.
        AssetManager.instance.WriteFile(target, new LuaInterface.LuaByteBuffer(new byte[] { 1, 0, 2 }));
        Assert.Equal(new byte[] { 1, 0, 2 }, File.ReadAllBytes(target));
        AssetManager.instance.FileCopy(target, Path.Combine(persistent, "copy.bin"));
        Assert.Equal(new byte[] { 1, 0, 2 }, File.ReadAllBytes(Path.Combine(persistent, "copy.bin")));

        RyAsset manifest = AssetManager.instance.LoadAsset("data", AssetPathType.Type_RunAssets);
        // The manifest bundle is loaded like any other asset. Its count is raised by one, so after
        // DestroyLoadedAsset the same instance is still cached, and a null argument must not
        // throw.
        manifest.RefCount++;
        AssetManager.instance.DestroyLoadedAsset(manifest);
        AssetManager.instance.DestroyLoadedAsset(null);
        Assert.Same(manifest, AssetManager.instance.LoadAsset("data", AssetPathType.Type_RunAssets));
    }
}
