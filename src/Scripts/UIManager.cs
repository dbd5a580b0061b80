/*
 * Manages the root UI canvas. The singleton attaches itself to the scene object named Canvas and
 * caches its Canvas, CanvasScaler and seven layer children. A window is created by loading a
 * bundle asynchronously and instantiating its first asset under the chosen layer. UILuaBehaviour
 * is then added so that the panel reports its lifecycle to Lua.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;
using UnityEngine.EventSystems;

public class UIManager : MonoBehaviour {

	private Transform[] layers;
    
    private Canvas canvas;
    private CanvasScaler canvasScaler;

    public Canvas Canvas
    {
        get { return canvas; } 
    }
    
    public CanvasScaler CanvasScaler
    {
        get { return canvasScaler; } 
    }

    private static UIManager mInst = null;
	public static UIManager instance
	{
		get
        {
			if (mInst == null)
            {
                // Requires a scene object named "Canvas"; it is kept across scene loads.
                GameObject go = GameObject.Find("Canvas");
                DontDestroyOnLoad(go);

                Transform tf = go.transform;
                tf.localScale = Vector3.one;
				mInst = go.AddComponent<UIManager>();
                mInst.Init();
			}
			return mInst;
		}
	}

    public void CreateWindow(string name, int layer = 0) {
        StartCoroutine(LoadWindowAsync(name, layer));
    }

    IEnumerator LoadWindowAsync(string name, int layer)
    {
        List<string> pathList = AssetManager.instance.GetAllDependencies(name.ToLower());
        BatchAsset batchAsset = AssetManager.instance.LoadBatchAsset(pathList, AssetPathType.Type_RunAssets);
        // Polls once per frame until the batch reports it is done.
        while(!batchAsset.isDone)
        {
            yield return 0;
        }
        batchAsset.LoadAll();
        RyAsset asset = batchAsset.GetAsset(0);
        GameObject panel = null;
        try
        {
            panel = Instantiate(asset.AssetBundle.LoadAsset(asset.AssetBundle.GetAllAssetNames()[0])) as GameObject;
        }
        catch (System.Exception e)
        {
            Debug.LogError("createError: " + e);
            LuaClient.Instance.CallLuaFunc("uiFuncCall", "createError", name);
            yield break;
        }
        
        panel.name = name;
        // false keeps the prefab's local layout relative to the layer instead of preserving its
        // world position.
        panel.transform.SetParent(layers[layer].transform, false);
        panel.transform.localPosition = Vector3.zero;
        panel.transform.localScale = Vector3.one;
		panel.SetActive(true);
        panel.AddComponent<UILuaBehaviour>();
    }
    
    void Init()
    {
        canvas = gameObject.GetComponent<Canvas>();
        canvasScaler = gameObject.GetComponent<CanvasScaler>();
        // Layer index 0 to 6 maps to children layer1 to layer7, so CreateWindow(name, 2) parents
        // under layer3; Transform.Find gives null for a missing child.
        layers = new Transform[7];
        for (int i = 0; i < layers.Length; i++)
        {
            layers[i] = gameObject.transform.Find("layer" + (i + 1));
        }
    }

    public void pass() { 
    }
}
