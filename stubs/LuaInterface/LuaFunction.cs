// Replacement for ToLua's references to Lua values (LuaBaseRef, LuaFunction, LuaTable), its
// LuaDelegate base class, LuaByteBuffer and LuaException, on top of KeraLua (real Lua 5.4).
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    // A C# buffer that reaches Lua as a (binary) string of its bytes.
    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buffer) { this.buffer = buffer; }
    }

    // A Lua value kept in the registry. Two references to the same Lua value are ==.
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        internal int reference;

        internal LuaBaseRef(LuaState state, int reference)
        {
            luaState = state;
            this.reference = reference;
        }

        ~LuaBaseRef()
        {
            if (reference > 0)
            {
                luaState.CollectRef(reference);
            }
        }

        internal bool IsAlive
        {
            get { return reference > 0 && luaState.lua != null; }
        }

        public LuaState GetLuaState()
        {
            return luaState;
        }

        public virtual void Dispose()
        {
            if (IsAlive)
            {
                luaState.lua.Unref(LuaRegistry.Index, reference);
            }
            reference = -1;
            GC.SuppressFinalize(this);
        }

        internal Lua Check()
        {
            if (!IsAlive)
            {
                throw new LuaException(GetType().Name + " used after Dispose (or after its LuaState's Dispose)");
            }
            return luaState.Check();
        }

        internal void PushSelf(Lua L)
        {
            Check();
            L.RawGetInteger(LuaRegistry.Index, reference);
        }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null) || !a.IsAlive || !b.IsAlive || a.luaState != b.luaState)
            {
                return false;
            }
            Lua L = a.Check();
            a.PushSelf(L);
            b.PushSelf(L);
            bool equal = L.RawEqual(-1, -2);
            L.Pop(2);
            return equal;
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b) { return !(a == b); }

        public override bool Equals(object o) { return this == (o as LuaBaseRef); }

        public override int GetHashCode() { return 0; } // == compares Lua values, not C# objects
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference) : base(state, reference) { }
    }

    public class LuaFunction : LuaBaseRef
    {
        private readonly Stack<int> frames = new Stack<int>();
        private int resultPos;

        internal LuaFunction(LuaState state, int reference) : base(state, reference) { }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        /// <summary>
        /// ToLua's LuaFunction has Call overloads for several arguments, but this stub has only the
        /// zero- and one-argument forms, so more arguments go through LazyCall, or through
        /// BeginPCall, Push and PCall.
        /// </summary>
        public void Call<T>(T arg)
        {
            BeginPCall();
            Push(arg);
            PCall();
            EndPCall();
        }

        // Calls with the given arguments; returns the results, null when there are none.
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            for (int i = 0; args != null && i < args.Length; i++)
            {
                Push(args[i]);
            }
            PCall();
            Lua L = luaState.lua;
            object[] results = L.GetTop() >= resultPos ? new object[L.GetTop() - resultPos + 1] : null;
            for (int i = 0; results != null && i < results.Length; i++)
            {
                results[i] = luaState.ToObject(L, resultPos + i);
            }
            EndPCall();
            return results;
        }

        public void BeginPCall()
        {
            Lua L = Check();
            frames.Push(L.GetTop());
            PushSelf(L);
        }

        public void Push(object o) { luaState.PushValue(Check(), o); }

        /// <summary>
        /// ToLua pushes objects, sealed types and value types by separate routes, but here all
        /// three go through the same generic Push.
        /// </summary>
        public void PushObject(object o) { Push(o); }

        public void PushSealed(object o) { Push(o); }

        public void PushValue(object o) { Push(o); }

        // A Lua error ends the call (the stack back as before BeginPCall) and throws a LuaException.
        public void PCall()
        {
            Lua L = Check();
            if (frames.Count == 0)
            {
                throw new LuaException("PCall without BeginPCall");
            }
            int oldTop = frames.Peek();
            if (L.PCall(L.GetTop() - oldTop - 1, -1, 0) != LuaStatus.OK)
            {
                string message = LuaState.ErrorText(L, -1);
                L.SetTop(frames.Pop());
                throw new LuaException(message);
            }
            resultPos = oldTop + 1;
        }

        public void EndPCall()
        {
            if (frames.Count > 0 && luaState.lua != null)
            {
                luaState.lua.SetTop(frames.Pop());
            }
        }

        // The readers of the results, first one first; a wrong type ends the call (EndPCall)
        // and throws a LuaException.
        public double CheckNumber() { return (double)Next(typeof(double)); }

        public bool CheckBoolean() { return (bool)Next(typeof(bool)); }

        public long CheckLong() { return (long)Next(typeof(long)); }

        public ulong CheckULong() { return (ulong)Next(typeof(ulong)); }

        public string CheckString() { return (string)Next(typeof(string)); }

        public Vector2 CheckVector2() { return (Vector2)Next(typeof(Vector2)); }

        public Vector3 CheckVector3() { return (Vector3)Next(typeof(Vector3)); }

        public Vector4 CheckVector4() { return (Vector4)Next(typeof(Vector4)); }

        public Quaternion CheckQuaternion() { return (Quaternion)Next(typeof(Quaternion)); }

        public Color CheckColor() { return (Color)Next(typeof(Color)); }

        public object CheckObject(Type t) { return Next(t); }

        private object Next(Type t)
        {
            try
            {
                return luaState.CheckValue(Check(), resultPos++, t);
            }
            catch (Exception)
            {
                EndPCall();
                throw;
            }
        }
    }

    // Base of the generated *_Event classes that turn a Lua function (and self) into a delegate.
    public class LuaDelegate
    {
        public LuaFunction func = null;
        public LuaTable self = null;
        public MethodInfo method = null;

        public LuaDelegate(LuaFunction func) { this.func = func; }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}
