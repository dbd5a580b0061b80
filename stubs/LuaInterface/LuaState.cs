// Replacement for ToLua's LuaInterface.LuaState, handing the Lua work to KeraLua (real Lua 5.4):
// the state, C# objects as userdata handles, classes registered for Lua, value conversion and
// the cache of Lua delegates. No Lua error ever unwinds through C#: C# calls into Lua with
// lua_pcall, and every C# function that Lua can call is wrapped in a Lua closure that raises
// the error the C# function returned (see LuaDLL.toluaL_exception).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using UnityEngine;
using LuaNativeFunction = KeraLua.LuaFunction;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Run once per state with (sentinel, print, gc, tostring, eq); returns the helper table.
        private const string Bootstrap = @"
local S, rawprint, gc, tostr, eq = ...
local pack, unpack, concat = table.pack, table.unpack, table.concat
local rawequal, rawget, select, error, tostring, type, setmetatable = rawequal, rawget, select, error, tostring, type, setmetatable
local G, H = _G, {}

function H.wrap(raw)
    return function(...)
        local r = pack(raw(...))
        if rawequal(r[1], S) then error(r[2], 2) end
        return unpack(r, 1, r.n)
    end
end

rawprint = H.wrap(rawprint)
function G.print(...)
    local t = {}
    for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
    rawprint(concat(t, '\t'))
end

gc, tostr, eq = H.wrap(gc), H.wrap(tostr), H.wrap(eq)

-- A class table: the metatable of its objects' userdata and the global that Lua sees.
function H.class(base)
    local cls, get, set = {}, {}, {}
    cls['.tolua'], cls['.get'], cls['.set'] = true, get, set
    cls.__gc, cls.__tostring, cls.__eq = gc, tostr, eq
    function cls.__index(obj, key)
        local v = rawget(cls, key)
        if v ~= nil then return v end
        if get[key] ~= nil then return get[key](obj) end
        if base ~= nil then return base.__index(obj, key) end
    end
    function cls.__newindex(obj, key, value)
        if set[key] ~= nil then return set[key](obj, value) end
        if base ~= nil then return base.__newindex(obj, key, value) end
        error(""field or property '"" .. tostring(key) .. ""' does not exist or is read-only"", 2)
    end
    return setmetatable(cls, { __index = cls.__index, __newindex = cls.__newindex })
end

function H.find(path)
    local v = G
    for part in path:gmatch('[^%.]+') do
        if type(v) ~= 'table' then return nil end
        v = v[part]
    end
    return v
end

return H
";

        // Lua states by main thread; only touched on the thread that runs Lua.
        private static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        private static readonly Thunk printThunk = new Thunk(Print);
        private static readonly Thunk gcThunk = new Thunk(Collect);
        private static readonly Thunk toStringThunk = new Thunk(ToLua.op_ToString);
        private static readonly Thunk eqThunk = new Thunk(Equal);

        internal Lua lua;
        private readonly IntPtr handle;
        private readonly int helpers;
        private readonly int defaultClass;
        private int currentClass;
        private long nextObject = 1;
        private readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        private readonly Dictionary<long, object> objects = new Dictionary<long, object>();
        private readonly List<Thunk> thunks = new List<Thunk>();
        private readonly Dictionary<ValueTuple<IntPtr, IntPtr, bool>, LuaDelegate> delegates = new Dictionary<ValueTuple<IntPtr, IntPtr, bool>, LuaDelegate>();
        private readonly ConcurrentQueue<int> finalized = new ConcurrentQueue<int>();

        public LuaState()
        {
            lua = new Lua(true);
            handle = lua.Handle;
            states[handle] = this;
            lua.NewTable();
            lua.PushCopy(-1);
            lua.SetField((int)LuaRegistry.Index, LuaDLL.SentinelKey);
            if (lua.LoadBuffer(Encoding.UTF8.GetBytes(Bootstrap), "=tolua") != LuaStatus.OK)
            {
                throw new LuaException(ErrorText(lua, -1));
            }
            lua.Insert(-2);
            lua.PushCFunction(printThunk.native);
            lua.PushCFunction(gcThunk.native);
            lua.PushCFunction(toStringThunk.native);
            lua.PushCFunction(eqThunk.native);
            Invoke(5, 1);
            helpers = lua.Ref(LuaRegistry.Index);
            PushHelper("class");
            lua.PushNil();
            Invoke(1, 1);
            defaultClass = lua.Ref(LuaRegistry.Index);
        }

        internal static LuaState Get(Lua L)
        {
            LuaState state;
            if (!states.TryGetValue(L.MainThread.Handle, out state))
            {
                throw new LuaException("no LuaState for this lua_State");
            }
            return state;
        }

        public void DoFile(string path)
        {
            // Opens exactly the path it is given, where ToLua's DoFile resolves the name through
            // its file loader and search paths.
            if (!File.Exists(path))
            {
                throw new LuaException("cannot open " + path);
            }
            Run(File.ReadAllBytes(path), "@" + path);
        }

        public void DoString(string chunk) { Run(Encoding.UTF8.GetBytes(chunk), "=chunk"); }

        private void Run(byte[] code, string chunkName)
        {
            Lua L = Check();
            if (L.LoadBuffer(code, chunkName) != LuaStatus.OK)
            {
                string message = ErrorText(L, -1);
                L.Pop(1);
                throw new LuaException(message);
            }
            Invoke(0, 0);
        }

        // A global, or a path of fields from the globals ("a.b.f"); null when it is no function.
        public LuaFunction GetFunction(string name) { return Find(name, LuaType.Function) as LuaFunction; }

        public LuaTable GetTable(string name) { return Find(name, LuaType.Table) as LuaTable; }

        private object Find(string name, LuaType wanted)
        {
            Lua L = Check();
            PushHelper("find");
            PushString(L, name);
            Invoke(1, 1);
            object result = L.Type(-1) == wanted ? ToObject(L, -1) : null;
            L.Pop(1);
            return result;
        }

        public void Dispose()
        {
            if (lua == null)
            {
                return;
            }
            lua.Close();
            states.Remove(handle);
            lua = null;
            objects.Clear();
            delegates.Clear();
            classes.Clear();
            thunks.Clear();
        }

        // Classes: a global table named after the class; objects of the type (or of a type
        // derived from it) get it as their metatable.
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            Lua L = Check();
            PushHelper("class");
            L.RawGetInteger(LuaRegistry.Index, FindClass(baseType)); // registry[0] is nil: no base
            Invoke(1, 1);
            L.PushGlobalTable();
            L.PushString(name ?? t.Name);
            L.PushCopy(-3);
            L.RawSet(-3);
            L.Pop(1);
            currentClass = L.Ref(LuaRegistry.Index);
            classes[t] = currentClass;
        }

        public void RegFunction(string name, LuaCSFunction f) { SetClassField(null, name, f); }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            SetClassField(".get", name, get);
            if (set != null)
            {
                SetClassField(".set", name, set);
            }
        }

        public void EndClass() { currentClass = 0; }

        private void SetClassField(string part, string name, LuaCSFunction f)
        {
            Lua L = Check();
            if (currentClass == 0)
            {
                throw new LuaException("RegFunction/RegVar outside BeginClass/EndClass");
            }
            L.RawGetInteger(LuaRegistry.Index, currentClass);
            if (part != null)
            {
                L.PushString(part);
                L.RawGet(-2);
                L.Remove(-2);
            }
            L.PushString(name);
            Thunk thunk = new Thunk(f);
            thunks.Add(thunk);
            PushHelper("wrap");
            L.PushCFunction(thunk.native);
            Invoke(1, 1);
            L.RawSet(-3);
            L.Pop(1);
        }

        private int FindClass(Type t)
        {
            int r = 0;
            while (t != null && !classes.TryGetValue(t, out r))
            {
                t = t.BaseType;
            }
            return r;
        }

        // The delegate cache: one LuaDelegate per Lua function value (and self value).
        public LuaDelegate GetLuaDelegate(LuaFunction func) { return FindDelegate(func, null, false); }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self) { return FindDelegate(func, self, true); }

        public void AddLuaDelegate(LuaDelegate ld, LuaFunction func) { delegates[DelegateKey(func, null, false)] = ld; }

        public void AddLuaDelegate(LuaDelegate ld, LuaFunction func, LuaTable self) { delegates[DelegateKey(func, self, true)] = ld; }

        public void DelayDispose(LuaBaseRef br)
        {
            // Disposes the reference at once here, where ToLua's DelayDispose only queues it for
            // release later on the Lua thread.
            if (br != null)
            {
                br.Dispose();
            }
        }

        private LuaDelegate FindDelegate(LuaFunction func, LuaTable self, bool withSelf)
        {
            LuaDelegate ld = null;
            if (func == null || !func.IsAlive || (self != null && !self.IsAlive))
            {
                return null;
            }
            ValueTuple<IntPtr, IntPtr, bool> key = DelegateKey(func, self, withSelf);
            if (delegates.TryGetValue(key, out ld) && (!ld.func.IsAlive || (ld.self != null && !ld.self.IsAlive)))
            {
                // Disposed. (While its references live, no other value can have the same address.)
                delegates.Remove(key);
                ld = null;
            }
            return ld;
        }

        private ValueTuple<IntPtr, IntPtr, bool> DelegateKey(LuaFunction func, LuaTable self, bool withSelf)
        {
            return new ValueTuple<IntPtr, IntPtr, bool>(Address(func), Address(self), withSelf);
        }

        private IntPtr Address(LuaBaseRef r)
        {
            if (ReferenceEquals(r, null))
            {
                return IntPtr.Zero;
            }
            r.PushSelf(lua);
            IntPtr p = lua.ToPointer(-1);
            lua.Pop(1);
            return p;
        }

        // C# -> Lua.
        internal void PushValue(Lua L, object o)
        {
            L.CheckStack(3);
            UnityEngine.Object uo = o as UnityEngine.Object;
            if (o == null || (!ReferenceEquals(uo, null) && uo == null))
            {
                L.PushNil();
                return;
            }
            switch (o)
            {
                case string s: PushString(L, s); break;
                case bool b: L.PushBoolean(b); break;
                // A long becomes a Lua 5.4 integer here, where ToLua pushes 64-bit integers as its
                // own int64 userdata.
                case int _: case uint _: case long _: case short _: case ushort _: case byte _: case sbyte _:
                    L.PushInteger(Convert.ToInt64(o));
                    break;
                case ulong u: L.PushInteger(unchecked((long)u)); break;
                case char ch: L.PushInteger(ch); break;
                case float f: L.PushNumber(f); break;
                case double d: L.PushNumber(d); break;
                // Vectors, quaternions and colours reach Lua as plain tables of numbers with no
                // metatable here, where ToLua gives them its Lua-side Vector3, Quaternion and
                // Color classes, so those classes' methods cannot be called on them.
                case Vector2 v: PushFields(L, "x", v.x, "y", v.y); break;
                case Vector3 v: PushFields(L, "x", v.x, "y", v.y, "z", v.z); break;
                case Vector4 v: PushFields(L, "x", v.x, "y", v.y, "z", v.z, "w", v.w); break;
                case Quaternion q: PushFields(L, "x", q.x, "y", q.y, "z", q.z, "w", q.w); break;
                case Color c: PushFields(L, "r", c.r, "g", c.g, "b", c.b, "a", c.a); break;
                case LuaByteBuffer bb: L.PushBuffer(bb.buffer ?? new byte[0]); break;
                case LuaBaseRef r:
                    if (r.IsAlive && r.GetLuaState() == this)
                    {
                        r.PushSelf(L);
                    }
                    else
                    {
                        L.PushNil();
                    }
                    break;
                case Array array:
                    // A C# array is copied into a new Lua table indexed from 1 here, so writes
                    // made in Lua never reach the array; ToLua pushes the array itself as
                    // userdata.
                    L.CreateTable(array.Length, 0);
                    for (int i = 0; i < array.Length; i++)
                    {
                        PushValue(L, array.GetValue(i));
                        L.RawSetInteger(-2, i + 1);
                    }
                    break;
                default:
                    long id = nextObject++;
                    objects[id] = o;
                    Marshal.WriteInt64(L.NewUserData(sizeof(long)), id);
                    int cls = FindClass(o.GetType());
                    L.RawGetInteger(LuaRegistry.Index, cls != 0 ? cls : defaultClass);
                    L.SetMetaTable(-2);
                    break;
            }
        }

        private static void PushFields(Lua L, params object[] fields)
        {
            L.CreateTable(0, fields.Length / 2);
            for (int i = 0; i < fields.Length; i += 2)
            {
                L.PushString((string)fields[i]);
                L.PushNumber((float)fields[i + 1]);
                L.RawSet(-3);
            }
        }

        internal static void PushString(Lua L, string s)
        {
            if (s == null)
            {
                L.PushNil();
            }
            else
            {
                L.PushBuffer(Encoding.UTF8.GetBytes(s));
            }
        }

        // Lua -> C#: nil = null, booleans, numbers as double, strings, tables as LuaTable,
        // functions as LuaFunction, our userdata as its object; anything else null.
        internal object ToObject(Lua L, int pos)
        {
            long id;
            object obj = null;
            L.CheckStack(3);
            switch (L.Type(pos))
            {
                case LuaType.Boolean: return L.ToBoolean(pos);
                case LuaType.Number: return L.ToNumber(pos);
                case LuaType.String: return ReadString(L, pos);
                case LuaType.Table:
                    L.PushCopy(pos);
                    return new LuaTable(this, L.Ref(LuaRegistry.Index));
                case LuaType.Function:
                    L.PushCopy(pos);
                    return new LuaFunction(this, L.Ref(LuaRegistry.Index));
                case LuaType.UserData:
                    if (HandleOf(L, pos, out id))
                    {
                        objects.TryGetValue(id, out obj);
                    }
                    return obj;
                default: return null;
            }
        }

        // The value at pos as a t, or a LuaException saying what was expected and what is there.
        internal object CheckValue(Lua L, int pos, Type t)
        {
            pos = L.AbsIndex(pos);
            L.CheckStack(3);
            LuaType type = L.Type(pos);
            bool nil = type == LuaType.Nil || type == LuaType.None;
            bool number = t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr);
            if (t == typeof(string) && (nil || type == LuaType.String || type == LuaType.Number))
            {
                return nil ? null : ReadString(L, pos);
            }
            if (t == typeof(bool) && type == LuaType.Boolean)
            {
                return L.ToBoolean(pos);
            }
            if ((number || t.IsEnum) && type == LuaType.Number)
            {
                if (t == typeof(double) || t == typeof(float))
                {
                    return Convert.ChangeType(L.ToNumber(pos), t);
                }
                long n = L.IsInteger(pos) ? L.ToInteger(pos) : (long)L.ToNumber(pos);
                return t == typeof(ulong) ? unchecked((ulong)n) : (t.IsEnum ? Enum.ToObject(t, n) : Convert.ChangeType(n, t));
            }
            if (type == LuaType.Table && (t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4) || t == typeof(Quaternion)))
            {
                float x = Field(L, pos, "x"), y = Field(L, pos, "y"), z = Field(L, pos, "z"), w = Field(L, pos, "w");
                if (t == typeof(Vector2))
                {
                    return new Vector2(x, y);
                }
                return t == typeof(Vector3) ? new Vector3(x, y, z) : (t == typeof(Vector4) ? (object)new Vector4(x, y, z, w) : new Quaternion(x, y, z, w));
            }
            if (type == LuaType.Table && t == typeof(Color))
            {
                return new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), Field(L, pos, "a"));
            }
            if (nil && !t.IsValueType)
            {
                return null;
            }
            if (!nil && !number && t != typeof(string) && t != typeof(bool))
            {
                object obj = ToObject(L, pos);
                if (obj != null && t.IsInstanceOfType(obj))
                {
                    return obj;
                }
                if (obj is LuaBaseRef)
                {
                    ((LuaBaseRef)obj).Dispose();
                }
            }
            string expected = number ? "number" : LuaMisc.GetTypeName(t);
            throw new LuaException(string.Format("{0} expected, got {1}", expected, nil ? "nil" : L.TypeName(type)));
        }

        private static float Field(Lua L, int table, string name)
        {
            L.PushString(name);
            L.RawGet(table);
            float value = L.Type(-1) == LuaType.Number ? (float)L.ToNumber(-1) : 0f;
            L.Pop(1);
            return value;
        }

        private static string ReadString(Lua L, int pos)
        {
            byte[] bytes = L.ToBuffer(pos, false);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        internal static string ErrorText(Lua L, int pos)
        {
            LuaType type = L.Type(pos);
            bool text = type == LuaType.String || type == LuaType.Number;
            return text ? ReadString(L, pos) : "(error object is a " + L.TypeName(type) + " value)";
        }

        // True when the value at pos is userdata made by PushValue (its metatable is a class table).
        private static bool HandleOf(Lua L, int pos, out long id)
        {
            id = 0;
            pos = L.AbsIndex(pos);
            if (L.Type(pos) != LuaType.UserData || !L.GetMetaTable(pos))
            {
                return false;
            }
            L.PushString(".tolua");
            L.RawGet(-2);
            bool ours = L.ToBoolean(-1);
            L.Pop(2);
            if (ours)
            {
                id = Marshal.ReadInt64(L.ToUserData(pos));
            }
            return ours;
        }

        // References whose C# objects were finalized are released here, on the Lua thread.
        internal void CollectRef(int reference) { finalized.Enqueue(reference); }

        internal Lua Check()
        {
            int reference;
            if (lua == null)
            {
                throw new LuaException("LuaState used after Dispose");
            }
            while (finalized.TryDequeue(out reference))
            {
                lua.Unref(LuaRegistry.Index, reference);
            }
            return lua;
        }

        private void PushHelper(string name)
        {
            lua.RawGetInteger(LuaRegistry.Index, helpers);
            lua.PushString(name);
            lua.RawGet(-2);
            lua.Remove(-2);
        }

        private void Invoke(int nargs, int nresults)
        {
            if (lua.PCall(nargs, nresults, 0) != LuaStatus.OK)
            {
                string message = ErrorText(lua, -1);
                lua.Pop(1);
                throw new LuaException(message);
            }
        }

        // What the Lua side of print, __gc and __eq calls.
        private static int Print(IntPtr L)
        {
            Debug.Log(ReadString(Lua.FromIntPtr(L), 1));
            return 0;
        }

        private static int Collect(IntPtr L)
        {
            Lua lua = Lua.FromIntPtr(L);
            long id;
            LuaState state;
            if (states.TryGetValue(lua.MainThread.Handle, out state) && HandleOf(lua, 1, out id))
            {
                state.objects.Remove(id);
            }
            return 0;
        }

        private static int Equal(IntPtr L)
        {
            Lua lua = Lua.FromIntPtr(L);
            LuaState state = Get(lua);
            object a = state.ToObject(lua, 1);
            object b = state.ToObject(lua, 2);
            lua.PushBoolean(ReferenceEquals(a, b) || (a != null && a.Equals(b)));
            return 1;
        }

        // Keeps a C# function callable from native code; its exceptions go back to the Lua wrapper.
        internal sealed class Thunk
        {
            private readonly LuaCSFunction func;
            public readonly LuaNativeFunction native;

            public Thunk(LuaCSFunction func) { this.func = func; native = Invoke; }

            private int Invoke(IntPtr L)
            {
                try
                {
                    return func(L);
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e);
                }
            }
        }
    }
}
