// Replacement for ToLua's static helpers (ToLua, LuaDLL, TypeChecker, the traits, LuaMisc,
// Debugger) as the generated wrap and delegate code calls them, on top of KeraLua (real Lua 5.4).
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public static class ToLua
    {
        public static void Push(IntPtr L, object o)
        {
            Lua lua = Lua.FromIntPtr(L);
            LuaState.Get(lua).PushValue(lua, o);
        }

        public static object ToObject(IntPtr L, int pos)
        {
            Lua lua = Lua.FromIntPtr(L);
            return LuaState.Get(lua).ToObject(lua, pos);
        }

        public static object CheckObject<T>(IntPtr L, int pos)
        {
            Lua lua = Lua.FromIntPtr(L);
            return LuaState.Get(lua).CheckValue(lua, pos, typeof(T));
        }

        public static string CheckString(IntPtr L, int pos)
        {
            Lua lua = Lua.FromIntPtr(L);
            return (string)LuaState.Get(lua).CheckValue(lua, pos, typeof(string));
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = Lua.FromIntPtr(L).GetTop();
            if (n != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            try
            {
                object obj = ToObject(L, 1);
                LuaDLL.lua_pushstring(L, obj != null ? obj.ToString() : "null");
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }
    }

    public static class LuaDLL
    {
        internal const string SentinelKey = "tolua_error";

        public static void lua_pushstring(IntPtr L, string s) { LuaState.PushString(Lua.FromIntPtr(L), s); }

        public static void lua_pushboolean(IntPtr L, bool b) { Lua.FromIntPtr(L).PushBoolean(b); }

        // Pushes the error sentinel and the message; the Lua wrapper around every registered
        // C# function sees the sentinel and raises the message as a Lua error.
        public static int toluaL_exception(IntPtr L, Exception e)
        {
            try
            {
                Lua lua = Lua.FromIntPtr(L);
                lua.GetField(LuaRegistry.Index, SentinelKey);
                LuaState.PushString(lua, e.Message);
                // Nothing is raised here, unlike ToLua, which raises the Lua error itself; the
                // caller must return these two values so that the Lua wrapper sees the sentinel
                // and raises the message.
                return 2;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }

    public static class TypeChecker
    {
        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            Lua lua = Lua.FromIntPtr(L);
            LuaType type = lua.Type(pos);
            if (type == LuaType.Nil || type == LuaType.None || type == LuaType.Function)
            {
                return true;
            }
            object obj = LuaState.Get(lua).ToObject(lua, pos);
            return type == LuaType.UserData && obj != null && t.IsInstanceOfType(obj);
        }
    }

    public static class DelegateTraits<T>
    {
        internal static Func<LuaFunction, LuaTable, bool, T> create;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> func) { create = func; }
    }

    public static class TypeTraits<T>
    {
        internal static Func<IntPtr, int, bool> check;

        public static void Init(Func<IntPtr, int, bool> func) { check = func; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push;
    }

    public static class LuaMisc
    {
        private static readonly Dictionary<Type, string> aliases = new Dictionary<Type, string>
        {
            { typeof(int), "int" }, { typeof(uint), "uint" }, { typeof(long), "long" }, { typeof(ulong), "ulong" },
            { typeof(float), "float" }, { typeof(double), "double" }, { typeof(bool), "bool" }, { typeof(char), "char" },
            { typeof(byte), "byte" }, { typeof(string), "string" }, { typeof(object), "object" }
        };

        // "System.Func<int,int>", "UnityEngine.Vector3", "Outer.Inner", "int[]".
        public static string GetTypeName(Type t)
        {
            if (t.IsArray)
            {
                return GetTypeName(t.GetElementType()) + "[]";
            }
            string alias;
            if (aliases.TryGetValue(t, out alias))
            {
                return alias;
            }
            string name = (t.IsNested ? GetTypeName(t.DeclaringType) : t.Namespace) + "." + t.Name.Split('`')[0];
            name = name.TrimStart('.');
            return t.IsGenericType ? name + "<" + string.Join(",", Array.ConvertAll(t.GetGenericArguments(), GetTypeName)) + ">" : name;
        }
    }

    public static class Debugger
    {
        public static void Log(string str) { UnityEngine.Debug.Log(str); }
    }
}
