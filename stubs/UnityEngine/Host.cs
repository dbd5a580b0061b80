// The engine stand-in's own frame loop, driven by the host program in Unity's place. One frame:
// pending Start() calls, Update() of enabled behaviours, coroutines, then the frame's Destroy()s.
// Also Unity's Time and Debug, and the yield instructions that coroutines wait on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        private static readonly List<Behaviour> starting = new List<Behaviour>();
        private static readonly List<Coroutine> routines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, double>> destroying = new List<KeyValuePair<Object, double>>();
        private static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

        public static void Frame()
        {
            Time.Advance();
            foreach (Behaviour behaviour in starting.ToArray())
            {
                if (behaviour.destroyed || !behaviour.isActiveAndEnabled)
                {
                    continue;
                }
                starting.Remove(behaviour);
                behaviour.started = true;
                Send(behaviour, "Start");
            }
            foreach (GameObject go in scene.ToArray())
            {
                foreach (Component component in go.components.ToArray())
                {
                    Behaviour behaviour = component as Behaviour;
                    if (behaviour != null && behaviour.isActiveAndEnabled && behaviour.started)
                    {
                        Send(behaviour, "Update");
                    }
                }
            }
            foreach (Coroutine routine in routines.ToArray())
            {
                if (routine.done || routine.owner.destroyed)
                {
                    routines.Remove(routine);
                }
                else if (routine.steppedFrame != Time.frameCount && !routine.KeepWaiting())
                {
                    Step(routine);
                }
            }
            foreach (KeyValuePair<Object, double> entry in destroying.ToArray())
            {
                if (entry.Value <= Time.time)
                {
                    destroying.Remove(entry);
                    Object.DestroyImmediate(entry.Key);
                }
            }
        }

        public static bool RunUntil(Func<bool> condition, int maxFrames)
        {
            for (int i = 0; i < maxFrames && !condition(); i++)
            {
                Frame();
            }
            return condition();
        }

        public static void Reset()
        {
            foreach (GameObject go in scene.ToArray())
            {
                if (ReferenceEquals(go.transform.parent, null))
                {
                    Object.DestroyImmediate(go);
                }
            }
            scene.Clear();
            starting.Clear();
            routines.Clear();
            destroying.Clear();
            Time.Reset();
            PlayerPrefs.values.Clear();
        }

        internal static void DestroyLater(Object obj, double time)
        {
            destroying.Add(new KeyValuePair<Object, double>(obj, time));
        }

        internal static void Added(Component component)
        {
            Behaviour behaviour = component as Behaviour;
            if (behaviour != null)
            {
                Refresh(behaviour);
            }
        }

        internal static void EnabledChanged(Behaviour behaviour)
        {
            Refresh(behaviour);
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (Component component in go.components.ToArray())
            {
                Behaviour behaviour = component as Behaviour;
                if (behaviour != null)
                {
                    Refresh(behaviour);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                {
                    ActiveChanged(child.gameObject, active);
                }
            }
        }

        private static void Refresh(Behaviour behaviour)
        {
            GameObject go = behaviour.gameObject;
            bool live = go.inScene && !behaviour.destroyed && go.activeInHierarchy;
            if (live && !behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            bool on = live && behaviour.enabled;
            if (on && !behaviour.isActiveAndEnabled)
            {
                behaviour.isActiveAndEnabled = true;
                Send(behaviour, "OnEnable");
                if (!behaviour.started && !starting.Contains(behaviour))
                {
                    starting.Add(behaviour);
                }
            }
            else if (!on && behaviour.isActiveAndEnabled)
            {
                behaviour.isActiveAndEnabled = false;
                Send(behaviour, "OnDisable");
            }
        }

        internal static void Destroying(Component component)
        {
            Behaviour behaviour = component as Behaviour;
            if (behaviour == null)
            {
                return;
            }
            if (behaviour.isActiveAndEnabled)
            {
                behaviour.isActiveAndEnabled = false;
                Send(behaviour, "OnDisable");
            }
            if (behaviour.awoken)
            {
                Send(behaviour, "OnDestroy");
            }
            starting.Remove(behaviour);
        }

        private static void Send(Behaviour behaviour, string message)
        {
            Type type = behaviour.GetType();
            string key = type.FullName + "." + message;
            MethodInfo method;
            if (!messages.TryGetValue(key, out method))
            {
                for (Type t = type; method == null && t != typeof(Behaviour); t = t.BaseType)
                {
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                messages[key] = method;
            }
            if (method == null)
            {
                return;
            }
            try
            {
                method.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(owner);
            coroutine.stack.Push(routine);
            Step(coroutine);
            if (!coroutine.done)
            {
                routines.Add(coroutine);
            }
            return coroutine;
        }

        // Runs a coroutine to its next yield; a nested IEnumerator runs at once, to its end.
        private static void Step(Coroutine coroutine)
        {
            coroutine.steppedFrame = Time.frameCount;
            while (coroutine.stack.Count > 0)
            {
                IEnumerator top = coroutine.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                    break;
                }
                if (!moved)
                {
                    coroutine.stack.Pop();
                    continue;
                }
                IEnumerator nested = top.Current as IEnumerator;
                if (nested != null && !(top.Current is YieldInstruction))
                {
                    coroutine.stack.Push(nested);
                    continue;
                }
                coroutine.waitingOn = top.Current;
                return;
            }
            coroutine.done = true;
        }

        // Copies what Unity would serialize: public and [SerializeField] fields, but UnityEvents stay fresh.
        internal static void CopySerialized(object source, object target)
        {
            for (Type t = source.GetType(); t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (IsSerialized(field))
                    {
                        field.SetValue(target, field.GetValue(source));
                    }
                }
            }
        }

        // A clone's references into the cloned hierarchy point at the clone's own objects.
        internal static void Remap(Object copy, Dictionary<Object, Object> map)
        {
            for (Type t = copy.GetType(); t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    Object value = field.GetValue(copy) as Object;
                    Object mapped;
                    if (IsSerialized(field) && !ReferenceEquals(value, null) && map.TryGetValue(value, out mapped))
                    {
                        field.SetValue(copy, mapped);
                    }
                }
            }
        }

        private static bool IsSerialized(FieldInfo field)
        {
            return (field.IsPublic || field.IsDefined(typeof(SerializeField), false))
                && !typeof(Events.UnityEventBase).IsAssignableFrom(field.FieldType);
        }
    }

    public static class Time
    {
        private static double now;
        private static int frames;

        public static float deltaTime
        {
            get { return 1f / 60f; }
        }

        public static float time
        {
            get { return (float)now; }
        }

        public static int frameCount
        {
            get { return frames; }
        }

        internal static void Advance()
        {
            frames++;
            now = frames / 60.0;
        }

        internal static void Reset()
        {
            frames = 0;
            now = 0;
        }
    }

    public static class Debug
    {
        public static bool isDebugBuild
        {
            get
            {
#if DEBUG
                return true;
#else
                return false;
#endif
            }
        }

        public static void Log(object message)
        {
            Console.Out.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Out.WriteLine("Error: " + message);
        }
    }

    public class YieldInstruction
    {
        internal virtual bool keepWaiting
        {
            get { return false; }
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingOn;
        internal bool done;
        internal int steppedFrame;

        internal Coroutine(MonoBehaviour owner)
        {
            this.owner = owner;
        }

        internal override bool keepWaiting
        {
            get { return !done && !owner.destroyed; }
        }

        internal bool KeepWaiting()
        {
            YieldInstruction instruction = waitingOn as YieldInstruction;
            return instruction != null && instruction.keepWaiting;
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        private readonly double until;

        public WaitForSeconds(float seconds)
        {
            until = Time.time + seconds - 1e-4;
        }

        internal override bool keepWaiting
        {
            get { return Time.time < until; }
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }

        internal override bool keepWaiting
        {
            get { return !isDone; }
        }
    }
}
