/*
 * Groups entries requested through AssetManager.LoadAsset and raises one event once every entry
 * has finished. Creating a batch raises each member's RefCount, which stops RyAsset from deleting
 * it. The raise is undone once, guarded by mRefCut, when the batch is done and its own refCount is
 * zero or below. Callers usually poll isDone rather than rely on the event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public delegate void BatchComplete(BatchAsset asset);

public class BatchAsset
{
    public BatchComplete completeHandler;
    protected List<RyAsset> mAssetList = new List<RyAsset>();
    protected int mRefCount = 0;
    protected bool mRefCut = false;

    public static BatchAsset CreateBatch(List<string> paths, AssetPathType pathType, BatchComplete completeFun, AssetType assetType = AssetType.Default)
    {
        BatchAsset batch = new BatchAsset();

        for (int i = 0; i < paths.Count; i++)
        {
            // CheckComplete is each member's callback. For an entry already loaded, LoadAsset
            // calls it at once, before this loop adds the entry to the batch.
            RyAsset asset = AssetManager.instance.LoadAsset(paths[i], pathType, batch.CheckComplete, assetType);
            if (asset == null)
            {
                continue;
            }

            batch.AddAsset(asset);
            // A positive RefCount makes RyAsset.DestoryAssets and DelayDestoryAssets return
            // without deleting.
            asset.RefCount++;
        }

        // The caller's handler is attached only after the loop. When every entry had already
        // finished, CheckComplete ran while the handler was unset, so it is never raised for that
        // batch.
        batch.completeHandler += completeFun;

        return batch;
    }

    /// <summary>
    /// Lowers every member's RefCount by one without setting mRefCut.
    /// </summary>
    public void Reset()
    {
        for (int i = 0; i < mAssetList.Count; i++)
        {
            RyAsset asset = mAssetList[i];
            if (asset == null)
            {
                continue;
            }

            asset.RefCount--;
        }
    }

    /// <summary>
    /// Null entries are skipped, and an empty batch counts as done.
    /// </summary>
    public bool isDone
    {
        get
        {
            for (int i = 0; i < mAssetList.Count; i++)
            {
                RyAsset asset = mAssetList[i];
                if (asset == null)
                {
                    continue;
                }

                if (!asset.IsDone)
                {
                    return false;
                }
            }

            return true;
        }
    }

    public bool isError
    {
        get
        {
            for (int i = 0; i < mAssetList.Count; ++i)
            {
                if (!string.IsNullOrEmpty(mAssetList[i].Error))
                {
                    return true;
                }
            }

            return false;
        }
    }

    public int assetCount
    {
        get { return mAssetList.Count; }
    }

    /// <summary>
    /// A hold count kept by callers. Setting it to zero or below triggers CutAssetRefCount, which
    /// releases the members if the batch is done.
    /// </summary>
    public int refCount
    {
        get { return mRefCount; }
        set
        {
            if (mRefCount != value)
            {
                mRefCount = value;
                if (mRefCount <= 0)
                {
                    CutAssetRefCount();
                }
            }
        }
    }

    public IEnumerator Wating()
    {
        while (!isDone)
        {
            yield return 0;
        }
    }

    public RyAsset GetAsset(int index)
    {
        if (index < 0 || index >= assetCount)
        {
            return null;
        }
        return mAssetList[index];
    }

    /// <summary>
    /// Loads all objects of each finished member. Unfinished or null members are skipped.
    /// </summary>
    public void LoadAll()
    {
        for (int i = mAssetList.Count - 1; i >= 0; i--)
        {
            if (mAssetList[i] == null || !mAssetList[i].IsDone)
            {
                continue;
            }
            mAssetList[i].LoadAll();
        }
    }

    protected void AddAsset(RyAsset asset)
    {
        if (mAssetList.Contains(asset))
        {
            return;
        }
        mAssetList.Add(asset);
    }

    /// <summary>
    /// Runs on each member's completion but acts only once all members are done.
    /// </summary>
    protected void CheckComplete(RyAsset asset)
    {
        if (!isDone)
        {
            return;
        }
        if (completeHandler != null)
        {
            completeHandler(this);
        }
        CutAssetRefCount();
    }

    /// <summary>
    /// mRefCut makes the decrement happen at most once, whether it is reached through CheckComplete
    /// or the refCount setter.
    /// </summary>
    protected void CutAssetRefCount()
    {
        if (!isDone || mRefCount > 0 || mRefCut)
        {
            return;
        }
        mRefCut = true;
        for (int i = 0; i < mAssetList.Count; ++i)
        {
            RyAsset asset = mAssetList[i];
            if (asset == null)
            {
                continue;
            }
            asset.RefCount--;
        }
    }
}
