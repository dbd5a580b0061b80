// Stand-in for Unity's AssetBundle and AssetBundleManifest, in this stand-in's own format: a zip
// archive of the bundle's assets. A `.prefab` entry is text, one line per object,
// `path/from/root: Component, Component`; a `.png` gives a Texture2D; any other file a TextAsset.
// The manifest bundle holds an entry `AssetBundleManifest`, one line per bundle, `bundle: dep dep`.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        private bool unloaded;

        internal static AssetBundle Load(string name, byte[] data)
        {
            AssetBundle bundle = new AssetBundle();
            bundle.name = name;
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        MemoryStream content = new MemoryStream();
                        using (Stream stream = entry.Open())
                        {
                            stream.CopyTo(content);
                        }
                        bundle.entries[entry.FullName.ToLowerInvariant()] = content.ToArray();
                    }
                }
            }
            catch (InvalidDataException)
            {
                return null;
            }
            return bundle;
        }

        public string[] GetAllAssetNames()
        {
            return entries.Keys.ToArray();
        }

        public Object LoadAsset(string name)
        {
            if (unloaded)
            {
                return null;
            }
            string key = entries.Keys.FirstOrDefault(k => k == name.ToLowerInvariant()
                || string.Equals(Path.GetFileNameWithoutExtension(k), name, StringComparison.OrdinalIgnoreCase));
            if (key == null)
            {
                return null;
            }
            Object asset;
            if (!loaded.TryGetValue(key, out asset))
            {
                asset = Create(key, entries[key]);
                asset.name = Path.GetFileNameWithoutExtension(key);
                loaded[key] = asset;
            }
            return asset;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            // Only the first entry whose name matches is tried, and a type mismatch gives null,
            // where Unity looks for an asset of type T among those with that name.
            return LoadAsset(name) as T;
        }

        public Object[] LoadAllAssets()
        {
            return entries.Keys.Select(LoadAsset).ToArray();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            // The argument is ignored: assets already loaded stay usable, and only later LoadAsset
            // calls give null, whereas Unity with true destroys the loaded objects.
            unloaded = true;
        }

        private static Object Create(string key, byte[] data)
        {
            string text = System.Text.Encoding.UTF8.GetString(data);
            if (key == "assetbundlemanifest")
            {
                return new AssetBundleManifest(text);
            }
            if (key.EndsWith(".prefab"))
            {
                return CreatePrefab(text);
            }
            if (key.EndsWith(".png"))
            {
                Texture2D texture = new Texture2D(0, 0);
                texture.LoadImage(data);
                return texture;
            }
            return new TextAsset(data);
        }

        private static GameObject CreatePrefab(string text)
        {
            Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
            GameObject root = null;
            foreach (string line in text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                string[] parts = line.Split(':');
                string path = parts[0].Trim();
                int slash = path.LastIndexOf('/');
                GameObject go = new GameObject(path.Substring(slash + 1), false);
                if (slash >= 0)
                {
                    go.transform.SetParent(objects[path.Substring(0, slash)].transform, false);
                }
                foreach (string typeName in parts.Length > 1 ? parts[1].Split(',') : new string[0])
                {
                    go.AddComponent(FindType(typeName.Trim()));
                }
                objects[path] = go;
                root = root ?? go;
            }
            return root;
        }

        private static Type FindType(string name)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType("UnityEngine." + name) ?? assembly.GetType("UnityEngine.UI." + name) ?? assembly.GetType(name);
                if (type != null)
                {
                    return type;
                }
            }
            throw new ArgumentException("No component type " + name);
        }
    }

    public class AssetBundleManifest : Object
    {
        private readonly Dictionary<string, string[]> dependencies = new Dictionary<string, string[]>();

        internal AssetBundleManifest(string text)
        {
            foreach (string line in text.Split('\n'))
            {
                string[] parts = line.Split(':');
                if (parts.Length > 1)
                {
                    dependencies[parts[0].Trim()] = parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries);
                }
            }
        }

        public string[] GetAllDependencies(string assetBundleName)
        {
            string[] found;
            // Only the bundles listed on this bundle's own line come back; Unity's
            // GetAllDependencies also follows the dependencies of those dependencies.
            return dependencies.TryGetValue(assetBundleName, out found) ? found : new string[0];
        }
    }
}
