/*
 * Keeps one scene-persistent component that copies bundle files from streaming assets into
 * persistent storage and then queues asset bundle loads. checkLocalPath compares the three-part
 * version numbers of the two version.txt files and copies the files whose md5 changed in
 * files.txt. It then loads the "data" bundle's manifest and sets the init flag that WaitInit
 * polls. GetAllDependencies reads that manifest, so it needs this step to finish first. Each
 * LoadAsset call goes through FindAsset, which reuses a matching entry from the loaded, loading or
 * waiting lists or starts a new one. LoadNext moves each finished entry along and starts the
 * best-ranked waiting one.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using System.Security;
using System.Security.Cryptography;
using System;
using Object = UnityEngine.Object;

public class AssetManager : MonoBehaviour
{

    /// <summary>
    /// The single instance, created on first use of the instance property.
    /// </summary>
    protected static AssetManager mInst;

    /// <summary>
    /// An entry moves from waiting to loading to loaded. FindAsset searches all three lists, so a
    /// path already requested is never loaded twice at once.
    /// </summary>
    protected List<RyAsset> mAssetsWating = new List<RyAsset>();
    protected List<RyAsset> mAssetsLoading = new List<RyAsset>();
    protected List<RyAsset> mAssetsLoaded = new List<RyAsset>();
    /// <summary>
    /// Cap on loads running at the same time. FindAsset starts a new entry at once only while fewer
    /// than this many are loading; the rest wait for LoadNext.
    /// </summary>
    protected int mMaxCount = 4;
    /// <summary>
    /// Manifest from the "data" bundle. It stays null until the callback at the end of
    /// checkLocalPath runs, so GetAllDependencies fails before then.
    /// </summary>
    private AssetBundleManifest mainfest;

    public string fileListStr;
    public string versionStr;

    protected int mCurrentPRI;
    /// <summary>
    /// Incremented on every LoadAsset call, so later requests get higher values. LoadNext starts
    /// the highest value first within the same asset type.
    /// </summary>
    protected long mPRI = 0L;
    /// <summary>
    /// Becomes true only in the manifest callback at the end of checkLocalPath. WaitInit polls it.
    /// </summary>
    private bool init = false;

    public static AssetManager instance
    {
        get
        {
            // Created lazily. DontDestroyOnLoad keeps the object across scene loads, so coroutines
            // started on it, including the delayed deletion in RyAsset, keep running.
            if (mInst == null)
            {
                GameObject mgr = new GameObject("AssetManager");
                DontDestroyOnLoad(mgr);
                Transform tf = mgr.transform;
                tf.localPosition = Vector3.zero;
                tf.localEulerAngles = Vector3.zero;
                tf.localScale = Vector3.one;

                mInst = mgr.AddComponent<AssetManager>();
                mInst.Init();
            }

            return mInst;
        }
    }

    public void Init()
    {
        init = false;
    }

    /// <summary>
    /// Brings persistent storage up to date with the bundled streaming assets, then loads the
    /// manifest. All reads go through WWW, so each file takes at least one yield.
    /// </summary>
    public IEnumerator checkLocalPath()
    {
        string filePath = "version.txt";
        // Without a persistent version.txt, the else branch copies every listed file with no md5
        // comparison.
        if (Singleton<AssetPath>.GetInstance().LocalFileExistEx(filePath))
        {
            string localVersionPath = string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().localPath, filePath);
            WWW localwww = new WWW(localVersionPath);
            yield return localwww;
            string localVersionStr = localwww.text;
            Debug.Log("localVersionStr: " + localVersionStr);
            string streamVersionPath = string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, filePath);
            WWW streamwww = new WWW(streamVersionPath);
            yield return streamwww;
            string streamVersionStr = streamwww.text;
            Debug.Log("streamVersionStr: " + streamVersionStr);
            // Each version is split on dots and read as main, major and resource numbers. A string
            // with fewer than three parts, or with a part that is not a number, throws here.
            string[] localArray = localVersionStr.Split('.');
            string[] streamArray = streamVersionStr.Split('.');
            int srcMainVersion = int.Parse(localArray[0]);
            int srcMajorVersion = int.Parse(localArray[1]);
            int srcResVersion = int.Parse(localArray[2]);

            int targetMainVersion = int.Parse(streamArray[0]);
            int targetMajorVersion = int.Parse(streamArray[1]);
            int targetResVersion = int.Parse(streamArray[2]);

            // The three numbers are compared in order, and files are copied only when the
            // streaming version is strictly newer. Example: local 1.2.3 against stream 1.3.0 has
            // equal main numbers and a higher major number (3 > 2), so files are copied. Equal or
            // older versions leave the files alone.
            bool isNeedCopyAssets = false;
            if (targetMainVersion > srcMainVersion)
            {
                isNeedCopyAssets = true;
            }
            else if (targetMainVersion == srcMainVersion)
            {
                if (targetMajorVersion > srcMajorVersion)
                    isNeedCopyAssets = true;
                else if (targetMajorVersion == srcMajorVersion && targetResVersion > srcResVersion)
                    isNeedCopyAssets = true;
            }

            if (isNeedCopyAssets == true)
            {
                WWW localFileswww = new WWW(string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().localPath, "files.txt"));
                yield return localFileswww;
                string localFiles = localFileswww.text;
                WWW streamFileswww = new WWW(string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, "files.txt"));
                yield return streamFileswww;
                string streamFiles = streamFileswww.text;
                // Each line of files.txt is read as name|md5. Lines without a '|' are skipped, in
                // both lists.
                string[] localList = localFiles.Split('\n');
                string[] streamList = streamFiles.Split('\n');

                if (Util.IsDevelopModle())
                {
                    Debug.Log("localList length: " + localList.Length);
                }

                for (int i = 0; i < streamList.Length; i++)
                {
                    if (streamList[i] != null && streamList[i] != string.Empty)
                    {
                        if (Util.IsDevelopModle())
                        {
                            Debug.Log("streamList: " + streamList[i]);
                        }

                        string[] md5Info = streamList[i].Split('|');

                        if (md5Info.Length > 1)
                        {
                            string name = md5Info[0];
                            string md5 = md5Info[1];

                            bool isFind = false;
                            bool isNeedCopy = true;
                            // For each streaming entry, the local list is searched linearly by
                            // name, and the search stops at the first name that matches.
                            for (int j = 0; j < localList.Length; j++)
                            {
                                string[] localInfo = localList[j].Split('|');
                                if (localInfo.Length > 1)
                                {
                                    string localName = localInfo[0];
                                    string localMd5 = localInfo[1];
                                    if (localName == name)
                                    {
                                        isFind = true;
                                        if (localMd5 == md5)
                                        {
                                            isNeedCopy = false;
                                        }
                                        break;
                                    }
                                }
                            }
                            // Copies a file when the local list lacks its name or lists a
                            // different md5. Files whose md5 matches are kept.
                            if (isFind == false || (isFind == true && isNeedCopy == true))
                            {
                                // The target keeps the same relative name under
                                // persistentDataPath, and WriteFile creates any missing
                                // directories.
                                string path = string.Format("{0}{1}", Application.persistentDataPath + "/", name);
                                string source = string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, name);
                                if (Util.IsDevelopModle())
                                {
                                    Debug.Log("copy assets: " + name);
                                    Debug.Log("copy source: " + source);
                                    Debug.Log("copy target: " + path);
                                    Debug.Log("source info : " + new WWW(source).text);
                                }
                                WWW sourcewww = new WWW(source);
                                yield return sourcewww;
                                WriteFile(path, new LuaByteBuffer(sourcewww.bytes));
                            }
                        }
                    }
                }
                //拷贝version.txt和files.txt
                WWW versionwww = new WWW(string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, "version.txt"));
                yield return versionwww;
                // version.txt and files.txt are written only after all bundle copies. If the run
                // is interrupted earlier, the old version stays, so the comparison runs again on
                // the next start.
                WriteFile(string.Format("{0}{1}", Application.persistentDataPath + "/", "version.txt"), new LuaByteBuffer(versionwww.bytes));
                WWW fileswww = new WWW(string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, "files.txt"));
                yield return fileswww;
                WriteFile(string.Format("{0}{1}", Application.persistentDataPath + "/", "files.txt"), new LuaByteBuffer(fileswww.bytes));
            }
        }
        else
        {
            // The first run has no local version, so every entry in the streaming files.txt is
            // copied in turn.
            WWW streamFileswww = new WWW(string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, "files.txt"));
            yield return streamFileswww;
            string streamFiles = streamFileswww.text;
            string[] streamList = streamFiles.Split('\n');

            for (int i = 0; i < streamList.Length; i++)
            {
                if (streamList[i] != null && streamList[i] != string.Empty)
                {
                    string[] md5Info = streamList[i].Split('|');

                    if (md5Info.Length > 1)
                    {
                        string name = md5Info[0];
                        string path = string.Format("{0}{1}", Application.persistentDataPath + "/", name);
                        string source = string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, name);

                        WWW sourcewww = new WWW(source);
                        yield return sourcewww;
                        WriteFile(path, new LuaByteBuffer(sourcewww.bytes));
                    }
                }
            }
            //拷贝version.txt和files.txt
            WWW versionwww = new WWW(string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, "version.txt"));
            yield return versionwww;
            WriteFile(string.Format("{0}{1}", Application.persistentDataPath + "/", "version.txt"), new LuaByteBuffer(versionwww.bytes));
            WWW fileswww = new WWW(string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().streamingAssetsPath, "files.txt"));
            yield return fileswww;
            WriteFile(string.Format("{0}{1}", Application.persistentDataPath + "/", "files.txt"), new LuaByteBuffer(fileswww.bytes));
        }

        // Loads the "data" bundle with the Type_RunAssets lookup, so the persistent copy is used
        // if present. LoadAsset returns before loading finishes, so this coroutine ends before
        // init is set; WaitInit covers the gap.
        LoadAsset("data", AssetPathType.Type_RunAssets, delegate(RyAsset ryAsset)
        {
            mainfest = ryAsset.AssetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
            init = true;
        });
    }

    /// <summary>
    /// Parses the config text asset from Resources and serializes it back, so the caller gets
    /// LitJson's rewritten form of the JSON. A missing config throws.
    /// </summary>
    public string ReadConfig()
    {
        TextAsset textAsset = Resources.Load<TextAsset>("config");
        LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject<LitJson.JsonData>(textAsset.text);
        return jsonData.ToJson();
    }
    /// <summary>
    /// Runs checkLocalPath to its end, then waits frame by frame until the manifest callback sets
    /// init.
    /// </summary>
    public IEnumerator WaitInit()
    {
        yield return StartCoroutine(checkLocalPath());
        while (!init)
        {
            yield return 0;
        }
    }

    /// <summary>
    /// The requested name comes first, followed by its manifest dependencies. The sprite and
    /// animation loaders rely on index 0 being the requested bundle.
    /// </summary>
    public List<string> GetAllDependencies(string name)
    {
        List<string> sceneListNames = new List<string>();
        sceneListNames.Add(name);

        sceneListNames.AddRange(mainfest.GetAllDependencies(name));

        return sceneListNames;
    }
    /// <summary>
    /// 下载加载ab
    /// </summary>
    /// <param name="path">路径名称</param>
    /// <param name="pathType">加载路径</param>
    /// <param name="completeFun">加载完成后的回调函数</param>
    /// <param name="assetType">资源类型</param>
    /// <returns></returns>
    public RyAsset LoadAsset(string path, AssetPathType pathType, AssetComplete completeFun = null, AssetType assetType = AssetType.Default)
    {
        // Returns null for an empty path. Otherwise it returns a shared entry that may still be
        // loading.
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        RyAsset asset = FindAsset(path, pathType);
        if (asset == null)
        {
            return null;
        }
        // Every call takes a new priority, even for an entry that is already waiting. Asking again
        // therefore moves a waiting entry ahead of older requests of the same type.
        asset.PRI = mPRI++;
        asset.assetType = assetType;
        // For an entry that has already finished, the callback runs at once, before this method
        // returns. Otherwise it is added to the event and runs when BeginLoad completes.
        if (asset.IsDone)
        {
            if (completeFun != null)
            {
                completeFun(asset);
            }
        }
        else
        {
            asset.completeHandler += completeFun;
        }

        return asset;
    }

    /// <summary>
    /// 批量加载接口，先判断队列中是否有正在加载的项目
    /// </summary>
    public BatchAsset LoadBatchAsset(List<string> paths, AssetPathType pathType, BatchComplete completeFun = null, AssetType assetType = AssetType.Default)
    {
        return BatchAsset.CreateBatch(paths, pathType, completeFun, assetType);
    }

    /// <summary>
    /// Returns the existing entry for the path, or creates one, starting it at once or queuing it.
    /// pathType is used only when a new entry is created.
    /// </summary>
    protected RyAsset FindAsset(string path, AssetPathType pathType)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        for (int i = 0; i < mAssetsLoaded.Count; i++)
        {
            RyAsset ryAsset = mAssetsLoaded[i];
            if (ryAsset == null)
            {
                continue;
            }
            if (string.Equals(path, ryAsset.assetUrl))
            {
                // Clearing AllowDelete on reuse makes a pending DelayDestoryAssets stop without
                // removing the entry.
                ryAsset.AllowDelete = false;
                return ryAsset;
            }
        }

        for (int i = 0; i < mAssetsLoading.Count; i++)
        {
            RyAsset ryAsset = mAssetsLoading[i];
            if (ryAsset == null)
            {
                continue;
            }
            if (string.Equals(path, ryAsset.assetUrl))
            {
                return ryAsset;
            }
        }

        for (int i = 0; i < mAssetsWating.Count; i++)
        {
            RyAsset ryAsset = mAssetsWating[i];
            if (ryAsset == null)
            {
                continue;
            }
            if (string.Equals(path, ryAsset.assetUrl))
            {
                return ryAsset;
            }
        }

        RyAsset asset = new RyAsset();
        asset.assetUrl = path;
        asset.pathType = pathType;
        // LoadNext is subscribed before any caller callback that LoadAsset adds, so the lists are
        // updated before callers are notified.
        asset.completeHandler += LoadNext;
        if (mAssetsLoading.Count < mMaxCount)
        {
            // BeginLoad runs up to its first yield inside StartCoroutine, before the entry is
            // added to the loading list.
            StartCoroutine(asset.BeginLoad());
            mAssetsLoading.Add(asset);
        }
        else
        {
            mAssetsWating.Add(asset);
        }

        return asset;
    }

    /// <summary>
    /// Runs first among each entry's completion handlers. It moves the entry to the loaded list and
    /// starts at most one waiting entry, which keeps the number of running loads at the cap.
    /// </summary>
    protected void LoadNext(RyAsset asset)
    {
        if (asset == null)
        {
            return;
        }
        if (mAssetsLoading.Contains(asset))
        {
            mAssetsLoading.Remove(asset);
        }
        mAssetsLoaded.Add(asset);

        if (mAssetsWating.Count <= 0)
        {
            return;
        }
        // Sorts in descending order, first by asset type and then by priority. Example: two
        // waiting entries of the same type with priorities 5 and 9 sort as 9 then 5, so 9 starts.
        mAssetsWating.Sort(delegate(RyAsset left, RyAsset right)
        {
            if (left.assetType != right.assetType)
            {
                return right.assetType.CompareTo(left.assetType);
            }
            return right.PRI.CompareTo(left.PRI);
        });
        RyAsset wating = mAssetsWating[0];
        mAssetsWating.RemoveAt(0);
        mAssetsLoading.Add(wating);

        StartCoroutine(wating.BeginLoad());
    }

    /// <summary>
    /// File.Create truncates any existing file, so the target is replaced with the buffer's bytes.
    /// </summary>
    public void WriteFile(string path, LuaByteBuffer luaBuffer)
    {
        string d = Path.GetDirectoryName(path);
        if (!Directory.Exists(d) && d != null)
        {
            Directory.CreateDirectory(d);
        }
        FileStream file = File.Create(path);
        file.Write(luaBuffer.buffer, 0, luaBuffer.buffer.Length);
        file.Close();
        file.Dispose();
    }

    /// <summary>
    /// Copies through a fixed-size buffer until Read returns 0. FileMode.Create overwrites any
    /// existing target.
    /// </summary>
    public void FileCopy(string source,string target)
    {
        using (FileStream store = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
            byte[] buffer = new byte[5242880];
            int n = store.Read(buffer, 0, buffer.Length);
            using (FileStream fsWriter = new FileStream(target, FileMode.Create, FileAccess.Write))
            {
                while (n > 0)
                {
                    fsWriter.Write(buffer, 0, n);
                    n = store.Read(buffer, 0, buffer.Length);
                }
                fsWriter.Close();
            }
            store.Close();
        }
    }
    /// <summary>
    /// 本地加载图集的单张图，暂且废弃
    /// </summary>
    /// <param name="resPath"></param>
    /// <returns></returns>
    public Object LoadAssetSpriteSync(string resPath)
    {
        return null;
    }
    /// <summary>
    /// Returns right away; the sprite reaches Lua only through the callback.
    /// </summary>
    public void LoadAssetSpriteAsync(Image img, string altasName, string spriteName, LuaFunction func)
    {
        StartCoroutine(LoadSpriteAsset(img, altasName, spriteName, func));
    }

    IEnumerator LoadSpriteAsset(Image img, string altasName, string spriteName, LuaFunction func)
    {
        // Bundle names are lowercased before the manifest lookup.
        List<string> pathList = GetAllDependencies(altasName.ToLower());
        BatchAsset batchAsset = LoadBatchAsset(pathList, AssetPathType.Type_RunAssets);
        // Waits frame by frame. RyAsset sets IsDone on failure too, so this loop also ends when a
        // load fails.
        while (!batchAsset.isDone)
        {
            yield return 0;
        }
        batchAsset.LoadAll();

        // Index 0 is the atlas bundle, because GetAllDependencies puts the requested name first.
        RyAsset asset = batchAsset.GetAsset(0);
        Object uobjRet = asset.AssetBundle.LoadAsset(spriteName);
        // A Texture2D is wrapped in a full-rect sprite with a zero pivot. It takes the
        // pixels-per-unit and border of the image's current sprite, so img.sprite must be set.
        if (uobjRet != null && uobjRet.GetType().ToString() == "UnityEngine.Texture2D")
        {
            Texture2D oldBg = uobjRet as Texture2D;
            uobjRet = Sprite.Create(oldBg, new Rect(0, 0, oldBg.width, oldBg.height), Vector2.zero, img.sprite.pixelsPerUnit, 0, SpriteMeshType.FullRect, img.sprite.border);
            uobjRet.name = oldBg.name;
        }
        // A TextAsset's bytes are decoded as an encoded image. LoadImage resizes the empty 0x0
        // texture to the image's real size.
        if (uobjRet != null && uobjRet.GetType().ToString() == "UnityEngine.TextAsset")
        {
            TextAsset oldTxt = uobjRet as TextAsset;
            Texture2D oldTex = new Texture2D(0, 0);
            oldTex.LoadImage(oldTxt.bytes);
            uobjRet = Sprite.Create(oldTex, new Rect(0, 0, oldTex.width, oldTex.height), Vector2.zero);
            uobjRet.name = oldTex.name;
        }
        if (func != null)
        {
            // Lua receives a one-element array. The element is null when the bundle has no object
            // with that name.
            func.Call<Object[]>(new Object[] { uobjRet });
        }
    }

    public void LoadAssetAnimAsync(string altasName,string animName, LuaFunction func)
    {
        StartCoroutine(LoadAnimAsset(altasName, animName, func));
    }

    IEnumerator LoadAnimAsset(string altasName, string animName, LuaFunction func)
    {
        List<string> pathList = GetAllDependencies(altasName.ToLower());
        BatchAsset batchAsset = LoadBatchAsset(pathList, AssetPathType.Type_RunAssets);
        while (!batchAsset.isDone)
        {
            yield return 0;
        }
        batchAsset.LoadAll();

        RyAsset asset = batchAsset.GetAsset(0);
        // The "as" cast gives null for anything that is not a GameObject, and that null is passed
        // to Lua.
        Object result = asset.AssetBundle.LoadAsset(animName) as GameObject;
        if (func != null)
        {
            func.Call<Object[]>(new Object[] { result });
        }
    }

    /// <summary>
    /// With a null animator nothing plays and the callback never runs.
    /// </summary>
    public void PlayAnim(Animator animator,string animClip,LuaFunction playFunc)
    {
        if (animator != null)
        {
            animator.Play(animClip);
            StartCoroutine(PlayCallback(animator,animClip, playFunc));
           
        }
    }

    /// <summary>
    /// Waits for the length of the clip whose name matches. When no clip matches, the length stays
    /// 0 and the callback runs without waiting for a clip.
    /// </summary>
    IEnumerator PlayCallback(Animator animator, string animClip, LuaFunction playFunc)
    {
        float length = 0;
        AnimationClip[] clips = animator.runtimeAnimatorController.animationClips;

        foreach (AnimationClip clip in clips)
        {
            if (clip.name.Equals(animClip))
            {
                length = clip.length;
                break;
            }
        }
        yield return new WaitForSeconds(length);
        playFunc.Call();
    }

    /// <summary>
    /// 设置图片为原始大小
    /// </summary>
    public void SetNativeSize(Object obj)
    {
        // Any other object is ignored.
        if (obj is Image)
        {
            Image img = obj as Image;
            img.SetNativeSize();
        }
    }


    /// <summary>
    /// Removes an entry from the loaded list only when it is unreferenced and in the list. RyAsset
    /// calls this from its delayed deletion, just before Clear.
    /// </summary>
    public void DestroyLoadedAsset(RyAsset asset)
    {
        if (asset == null || asset.RefCount > 0)
        {
            return;
        }
        if (!mAssetsLoaded.Contains(asset))
        {
            return;
        }
        mAssetsLoaded.Remove(asset);
    }

    public void CleanSystemGC()
    {
        System.GC.Collect();
    }
}
