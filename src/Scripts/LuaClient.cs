using LuaInterface;
using UnityEngine;

// Owns the Lua state: registers the delegate factory and the wrapped C# classes, runs
// Assets/Lua/Main.lua, and lets C# call the global Lua functions by name.
public class LuaClient : MonoBehaviour
{
    public static LuaClient Instance = null;

    protected LuaState luaState = null;

    public static LuaState GetMainState()
    {
        return Instance != null ? Instance.luaState : null;
    }

    void Awake()
    {
        Instance = this;
        luaState = new LuaState();
        DelegateFactory.Init();
        ExternalInterfaceWrap.Register(luaState);
        luaState.DoFile(Application.dataPath + "/Lua/Main.lua");
    }

    public void CallLuaFunc(string funcName, params object[] args)
    {
        LuaFunction func = luaState.GetFunction(funcName);
        if (func == null)
        {
            Debug.LogError("Lua function not found: " + funcName);
            return;
        }

        try
        {
            func.LazyCall(args);
        }
        finally
        {
            func.Dispose();
        }
    }

    void OnDestroy()
    {
        if (luaState != null)
        {
            luaState.Dispose();
            luaState = null;
        }
        Instance = null;
    }
}
