/*
 * Links a UI panel to Lua. Unity lifecycle events go to the Lua function uiFuncCall with an event
 * name (Start, OnShow, OnClose, OnDestroy) and the panel. Lua callbacks can be registered on
 * buttons, toggles, drags and number tweens. Button and toggle callbacks are kept per GameObject,
 * so a re-registration, a removal or the panel's destruction disposes the LuaFunction being
 * dropped.
 */
using DG.Tweening;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UILuaBehaviour : MonoBehaviour {

	/// <summary>
	/// Set at the end of Start; Unity calls OnEnable before Start, so without it the first show
	/// would be reported twice.
	/// </summary>
	private bool isInit = false;
	private Dictionary<GameObject, LuaFunction> buttons = new Dictionary<GameObject, LuaFunction>();
	private Dictionary<GameObject, LuaFunction> toggles = new Dictionary<GameObject, LuaFunction>();
	
	void Start()
	{
        // Start passes the GameObject itself; the other events pass only its name.
        LuaClient.Instance.CallLuaFunc("uiFuncCall","Start",gameObject);
		isInit = true;
		// OnShow is sent here only if the component is still enabled after Lua's Start handler
		// ran.
		if(enabled)
		{
			LuaClient.Instance.CallLuaFunc("uiFuncCall","OnShow",name);
		}
	}
	
	void OnEnable()
	{
		if(LuaClient.Instance == null)
		{
			return;
		}

		if(isInit)
		{
			LuaClient.Instance.CallLuaFunc("uiFuncCall","OnShow",name);
		}
	}
	
	void OnDisable()
	{
		if(gameObject == null)
		{
			return;
		}
		
		if(LuaClient.Instance == null)
		{
			return;
		}
		
		LuaClient.Instance.CallLuaFunc("uiFuncCall","OnClose",name);
	}
	
	void OnDestroy()
	{
		// Lua references are released before the checks below, so they are disposed even when Lua
		// is not notified.
		ClearClick();
        ClearToggle();
		
		if(gameObject == null)
		{
			return;
		}
		
		if(LuaClient.Instance == null)
		{
			return;
		}

		LuaClient.Instance.CallLuaFunc("uiFuncCall","OnDestroy",name);
	}

    public void AddEndDrag(GameObject go, LuaFunction func) {
        var drag = go.GetComponent<UGUIForDrag>();
        if (drag == null) {
            Debug.Log("the game object can;t drag ");
            return;
        }

        // Replaces any earlier end-drag delegate on that component; the LuaFunction is not stored,
        // so nothing here disposes it.
        drag.EndDragDelegate = (Vector2 e) => {
            func.Call<Vector2>(e);
        };
    }

    public void AddNumberAnimation(LuaFunction func, int oldValue,int newValue,float duration) {
        // Tweens a float from oldValue to newValue over duration seconds, calling Lua with each
        // value, e.g. 0 to 100 over 1 s; the Lua function is disposed on completion.
        DOTween.To((float value) => {
            func.Call<float>(value);
        }, oldValue, newValue, duration)
        .OnComplete(()=>{
            func.Dispose();
        });
    }

    public void AddNumberAnimation(LuaFunction func, int oldValue, int newValue, float duration,Action callback)
    {
        DOTween.To((float value) => {
            func.Call<float>(value);
        }, oldValue, newValue, duration)
       .OnComplete(() => {
           func.Dispose();
           // callback runs after the Lua function has already been disposed.
           callback();
       });
    }
	
	/// <summary>
	/// The shorter overloads fill in "sound_click" and enable sound and scaling; the NoScale
	/// variants turn scaling off, and sound too unless told otherwise.
	/// </summary>
	public void AddButtonClick(GameObject go, LuaFunction func)
	{
		AddButtonClick(go, func, "sound_click");
	}
	
    public void AddButtonNoScaleClick(GameObject go, LuaFunction func)
    {
        AddButtonClick(go, func, "sound_click",false,false);
    }

    public void AddButtonNoScaleClick(GameObject go, LuaFunction func,bool IsPlaySound)
    {
        AddButtonClick(go, func, "sound_click", IsPlaySound, false);
    }
    
    public void AddButtonClick(GameObject go, LuaFunction func, string soundName)
    {
        AddButtonClick(go, func, soundName,true,true);
    }

    public void AddButtonClick(GameObject go, LuaFunction func, string soundName,bool IsScale)
    {
        AddButtonClick(go, func, soundName, true, IsScale);
    }


    public void AddButtonClick(GameObject go, LuaFunction func, string soundName, bool IsPlaySound,bool IsScale)
    {
        if (go == null || func == null)
            return;

        // A previous handler for this button is disposed and replaced, and RemoveAllListeners
        // drops every listener on it, so only this one remains.
        if (buttons.ContainsKey(go))
        {
            LuaFunction tmp = buttons[go];
            if (tmp != null)
            {
                tmp.Dispose();
            }
        }
        buttons[go] = func;
        go.GetComponent<Button>().onClick.RemoveAllListeners();
        go.GetComponent<Button>().onClick.AddListener(()=> {

            if(IsPlaySound)
                AudioManager.instance.PlayAudio(soundName);
            if (IsScale)
            {
                // Click feedback grows to 1.2 in 0.06 s and returns to the scale read at click
                // time in another 0.06 s, running alongside the Lua call.
                Sequence s = DOTween.Sequence();
                RectTransform rect = go.GetComponent<RectTransform>();
                Vector3 s_v3 = rect.localScale;
                s.Append(rect.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.06f));
                s.Append(rect.DOScale(s_v3, 0.06f));
                s.Play();
            }

            func.Call<GameObject>(go);
        });
    }
	
	public void RemoveClick(GameObject go)
	{
		if(go == null)
		{
			return;
		}
		LuaFunction luafunc = null;
		if (buttons.TryGetValue(go, out luafunc))
		{
			luafunc.Dispose();
			luafunc = null;
			buttons.Remove(go);
			go.GetComponent<Button>().onClick.RemoveAllListeners();
		}
	}

    public void AddToggleValueChanged(GameObject go, LuaFunction luafunc)
    {
        if (go == null || luafunc == null)
        {
            return;
        }

        if (toggles.ContainsKey(go))
        {
            LuaFunction tmp = null;
            if (toggles.TryGetValue(go, out tmp))
            {
                if (tmp != null)
                {
                    tmp.Dispose();
                }
                toggles.Remove(go);
            }
            go.GetComponent<Toggle>().onValueChanged.RemoveAllListeners();
            
        }
        toggles.Add(go, luafunc);

        Toggle toggle = go.GetComponent<Toggle>();

        // Fires on both selection and deselection; the flag is not forwarded, so Lua gets the
        // GameObject and must read the toggle state itself.
        toggle.onValueChanged.AddListener((bool selected) =>
        {
            if (luafunc != null)
            {
                luafunc.Call<GameObject>(go);
            }
        });
    }

    public void RemoveToggleValueChanged(GameObject go)
    {
        if (go == null)
            return;
        LuaFunction luafunc = null;
        if (toggles.TryGetValue(go, out luafunc))
        {
            luafunc.Dispose();
            luafunc = null;
            toggles.Remove(go);
            go.GetComponent<Toggle>().onValueChanged.RemoveAllListeners();
        }
    }

    /// <summary>
    /// Disposes every stored toggle handler and empties the map; listeners on the toggles
    /// themselves are left in place.
    /// </summary>
    public void ClearToggle()
    {
        foreach (KeyValuePair<GameObject, LuaFunction> kvp in toggles)
        {
            if (kvp.Value != null)
            {
                kvp.Value.Dispose();
            }
        }
        toggles.Clear();
    }
	
	public void ClearClick()
	{
		foreach(KeyValuePair<GameObject, LuaFunction> kvp in buttons)
		{
			if (kvp.Value != null)
			{
				kvp.Value.Dispose();
			}
		}
		
		buttons.Clear();
	}
}
