/*
 * Exposes the ExternalInterface component to Lua through the tolua binding layer, so Lua scripts
 * can call its bridge methods and read its shared instance. Register builds the Lua class table
 * once, and each static wrapper below is then invoked from native Lua code. Every wrapper follows
 * the same path: it checks the argument count, reads the receiver and string arguments off the Lua
 * stack, calls the C# method, and pushes any result. Any exception is turned into a Lua error
 * rather than escaping into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ExternalInterfaceWrap
{
    public ExternalInterfaceWrap() { }

    /// <summary>
    /// Opens a class table whose base is MonoBehaviour, so inherited members are found through the
    /// base metatable. It then adds the functions and the instance property, and closes the table.
    /// BeginClass must come first and EndClass last for the registrations in between to land in
    /// this class.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ExternalInterface), typeof(MonoBehaviour), null);
        L.RegFunction("CallMethod", CallMethod);
        L.RegFunction("CallReturnMethod", CallReturnMethod);
        L.RegFunction("CallNativeMethod", CallNativeMethod);
        L.RegFunction("CallNativeReturnMethod", CallNativeReturnMethod);
        L.RegFunction("OnSdkMessage", OnSdkMessage);
        L.RegFunction("IsAppInstalled", IsAppInstalled);
        L.RegFunction("OpenApp", OpenApp);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("instance", get_instance, null);
        L.EndClass();
    }

    /// <summary>
    /// Each wrapper returns how many values it pushed onto the Lua stack, and a return of 0 gives
    /// Lua no result. The attribute lets AOT platforms call this static method from native code.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CallMethod(IntPtr L)
    {
        try
        {
            // Lua colon syntax passes the receiver as argument 1, so the count of 3 is the object
            // plus two strings. Any other count raises a Lua error.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ExternalInterface obj = (ExternalInterface)LuaInterface.ToLua.CheckObject<ExternalInterface>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            obj.CallMethod(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            // Turns any C# exception, including a failed argument check, into a Lua error instead
            // of letting it cross the native boundary.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CallReturnMethod(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ExternalInterface obj = (ExternalInterface)LuaInterface.ToLua.CheckObject<ExternalInterface>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            System.String o = obj.CallReturnMethod(arg0, arg1);
            // Pushes the returned string as the single result, which is why the method returns 1.
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CallNativeMethod(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ExternalInterface obj = (ExternalInterface)LuaInterface.ToLua.CheckObject<ExternalInterface>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            obj.CallNativeMethod(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CallNativeReturnMethod(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ExternalInterface obj = (ExternalInterface)LuaInterface.ToLua.CheckObject<ExternalInterface>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            System.String o = obj.CallNativeReturnMethod(arg0, arg1);
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnSdkMessage(IntPtr L)
    {
        try
        {
            // Only 2 arguments are expected here: the receiver and one message string.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ExternalInterface obj = (ExternalInterface)LuaInterface.ToLua.CheckObject<ExternalInterface>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.OnSdkMessage(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsAppInstalled(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ExternalInterface obj = (ExternalInterface)LuaInterface.ToLua.CheckObject<ExternalInterface>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.Boolean o = obj.IsAppInstalled(arg0);
            // The bool goes back to Lua as a native boolean, so Lua scripts can test it directly
            // in an if.
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OpenApp(IntPtr L)
    {
        try
        {
            // OpenApp takes two strings and pushes nothing, so Lua receives no return value.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ExternalInterface obj = (ExternalInterface)LuaInterface.ToLua.CheckObject<ExternalInterface>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            obj.OpenApp(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject is used instead of CheckObject so either operand may be nil. A value that
            // is not a UnityEngine.Object fails the cast and is reported through the catch.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // This uses the overloaded == of UnityEngine.Object, so a destroyed object compares
            // equal to nil.
            bool o = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for the instance property. It was registered with a null setter, so Lua can read the
    /// property but not assign it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_instance(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.Push(L, ExternalInterface.instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
