using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;

public class AssetPath : Singleton<AssetPath>
{
    protected string mStreamingAssetsPath;
    protected string mStreamingAssetsBundlePath;
    protected string mLocalPath;
    protected string mLocalBundlePath;
    protected string mServerPath;
    protected string mLocalNoWWWPath;
    public string streamingAssetsPath
    {
        get
        {
            // Computed on first access and cached after that, with a trailing slash so callers can
            // append names directly.
            if (string.IsNullOrEmpty(mStreamingAssetsPath))
            {
                mStreamingAssetsPath = string.Format("{0}/", Application.streamingAssetsPath);
            }
            return mStreamingAssetsPath;
        }

    }
    public string streamingAssetsBundlePath
    {
        get
        {
            if (string.IsNullOrEmpty(mStreamingAssetsBundlePath))
            {
                mStreamingAssetsBundlePath = string.Format("{0}{1}/", streamingAssetsPath, "data");
            }
            return mStreamingAssetsBundlePath;
        }

    }
    public string localBundlePath
    {
        get
        {

            if (string.IsNullOrEmpty(mLocalBundlePath))
            {
                mLocalBundlePath = string.Format("{0}{1}/", localPath, "data");
            }
            return mLocalBundlePath;
        }

    }
    public string localPath
    {
        get
        {
            if (string.IsNullOrEmpty(mLocalPath))
            {
                mLocalPath = string.Format("file://{0}/", Application.persistentDataPath);
            }
            return mLocalPath;
        }

    }
    public string serverPath
    {
        get
        {
            if (string.IsNullOrEmpty(mServerPath))
            {
            }
            return mServerPath;
        }

    }
    public string localNoWWWPath
    {
        get
        {
            if (string.IsNullOrEmpty(mLocalNoWWWPath))
            {
                mLocalNoWWWPath = string.Format("{0}/", Application.persistentDataPath);
            }
            return mLocalNoWWWPath;
        }

    }
    public string GetBasePath(AssetPathType pathType)
    {
        switch (pathType)
        {
            case AssetPathType.Type_StreamingAssets:
                return streamingAssetsPath;
            case AssetPathType.Type_StreamingAssetsBundle:
                return streamingAssetsBundlePath;
            case AssetPathType.Type_Local:
                return localPath;
            case AssetPathType.Type_LocalBundle:
                return localBundlePath;
            case AssetPathType.Type_Server:
                return serverPath;
            case AssetPathType.Type_LocalNoWWW:
                return localNoWWWPath;
        }
        // Types with no case, such as Type_RunAssets, return null. RyAsset resolves Type_RunAssets
        // to a local or streaming bundle path before calling this.
        return null;
    }
    /// <summary>
    /// Prefers the persistent copy of a version or file list file and falls back to streaming
    /// assets.
    /// </summary>
    public string getVersionAndFileListPath(string filePath)
    {
        if (LocalFileExistEx(filePath))
        {
            return string.Format("{0}{1}", localPath, filePath);
        }
        else
        {
            return string.Format("{0}{1}", streamingAssetsPath, filePath);
        }
    }

    /// <summary>
    /// Looks in the root of persistent data, where checkLocalPath writes version.txt and files.txt.
    /// </summary>
    public bool LocalFileExistEx(string filePath)
    {
        string path = string.Format("{0}{1}", Application.persistentDataPath + "/", filePath);
        return File.Exists(path);
    }
    /// <summary>
    /// Looks in the data subfolder, where RyAsset expects copied bundles before falling back to
    /// streaming assets.
    /// </summary>
    public bool LocalFileExist(string filePath)
    {
        string path = string.Format("{0}{1}", Application.persistentDataPath + "/data/", filePath);
        return File.Exists(path);
    }
}
