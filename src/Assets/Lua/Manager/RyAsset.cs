using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public delegate void AssetComplete(RyAsset ryAsset);
public class RyAsset
{
    public event AssetComplete completeHandler;

    /// <summary>
    /// Holds both the request and the loaded bundle. Error and AssetBundle are read from it.
    /// </summary>
    private WWW www;
    private bool isDone = false;
    private bool allowDelete = false;

    private int refCount = 0;
    /// <summary>
    /// Passed to Unload in Clear. It is only ever set to false here, so clearing releases the
    /// bundle but keeps objects already loaded from it.
    /// </summary>
    private bool unloadAll = false;
    private bool loaded = false;
    private UnityEngine.Object[] loadedObjs;
    private bool destroying = false;

    public string assetUrl
    {
        get;
        set;
    }

    public AssetResult assetResult
    {
        get;
        set;
    }

    public long PRI
    {
        get;
        set;
    }

    public AssetPathType pathType
    {
        get;
        set;
    }

    public AssetType assetType
    {
        get;
        set;
    }

    public bool AllowDelete
    {
        get { return allowDelete; }
        set { allowDelete = value; }
    }

    public int RefCount
    {
        get { return refCount; }
        set
        {
            refCount = value;
        }
    }

    public bool IsDone
    {
        get { return isDone; }
        set { isDone = value; }
    }

    /// <summary>
    /// Null before any load starts, and also after a successful load.
    /// </summary>
    public string Error
    {
        get
        {
            if (www == null)
            {
                return null;
            }
            return www.error;
        }
    }

    /// <summary>
    /// Null until the request has finished without an error.
    /// </summary>
    public AssetBundle AssetBundle
    {
        get
        {
            if (www == null) return null;
            if (!www.isDone) return null;
            if (!String.IsNullOrEmpty(www.error)) return null;
            return www.assetBundle;
        }
    }

    /// <summary>
    /// The first successful call caches the loaded objects, and later calls return the same array.
    /// </summary>
    public UnityEngine.Object[] LoadAll()
    {
        if (loaded)
        {
            return loadedObjs;
        }
        if (AssetBundle == null)
        {
            return null;
        }
        loadedObjs = AssetBundle.LoadAllAssets();
        loaded = true;
        return loadedObjs;
    }

    public void UnLoad(bool unloadAllLoadedObjects)
    {
        if (AssetBundle == null)
        {
            return;
        }
        AssetBundle.Unload(unloadAllLoadedObjects);
    }

    public IEnumerator BeginLoad()
    {
        // Reusing an entry unloads the previous bundle, keeping its loaded objects, and disposes
        // the old request before a new one starts.
        if (www != null)
        {
            UnLoad(false);
            Dispose();
            www = null;
        }
        string path = string.Empty;
        if (pathType == AssetPathType.Type_RunAssets)
        {
            if (Singleton<AssetPath>.GetInstance().LocalFileExist(assetUrl))
            {
                path = string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().GetBasePath(AssetPathType.Type_LocalBundle), assetUrl);
            }
            else
            {
                path = string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().GetBasePath(AssetPathType.Type_StreamingAssetsBundle), assetUrl);
            }
        }
        else
        {
            path = string.Format("{0}{1}", Singleton<AssetPath>.GetInstance().GetBasePath(pathType), assetUrl);
        }

        www = new WWW(path);
        yield return www;
        if (string.IsNullOrEmpty(Error))
        {
            assetResult = AssetResult.SUCCESS;
        }
        else
        {
            assetResult = AssetResult.FAILED;
        }
        // IsDone is set before the handlers run, and it is set on failure as well.
        // AssetManager.LoadNext and BatchAsset.CheckComplete therefore see the entry as finished.
        isDone = true;
        if (completeHandler != null)
        {
            completeHandler(this);
        }
        // Gives callers one second to take a reference before the entry may be deleted.
        yield return new WaitForSeconds(1.0f);
        allowDelete = true;
        DestoryAssets();
    }

    /// <summary>
    /// Deletion starts only if the entry is unreferenced, is allowed to be deleted and is not
    /// already being deleted.
    /// </summary>
    protected void DestoryAssets()
    {
        if (refCount > 0)
        {
            return;
        }
        if (!allowDelete)
        {
            return;
        }
        if (destroying)
        {
            return;
        }
        AssetManager.instance.StartCoroutine(DelayDestoryAssets());
    }
    protected IEnumerator DelayDestoryAssets()
    {
        destroying = true;
        // Checks the references and the delete flag again after the wait, because a new request or
        // batch may have claimed the entry in the meantime.
        yield return new WaitForSeconds(1.0f);
        if (refCount > 0 || !allowDelete)
        {
            destroying = false;
            yield break;
        }
        AssetManager.instance.DestroyLoadedAsset(this);
        Clear();
    }

    /// <summary>
    /// Unloads the bundle, disposes the request and resets the flags and RefCount. After that a
    /// later BeginLoad can load the entry again.
    /// </summary>
    public void Clear()
    {
        UnLoad(unloadAll);
        Dispose();
        unloadAll = false;
        isDone = false;
        allowDelete = false;
        RefCount = 0;
    }

    public void Dispose()
    {
        if (www == null)
        {
            return;
        }
        www.Dispose();
    }
}
