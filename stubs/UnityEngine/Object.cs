// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour): a destroyed object equals null, components get Unity's message methods
// through Host, the frame loop of this stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string m_Name = string.Empty;
        internal bool destroyed;

        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = IsNull(a);
            bool bNull = IsNull(b);
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object obj)
        {
            return !IsNull(obj);
        }

        private static bool IsNull(Object obj)
        {
            return ReferenceEquals(obj, null) || obj.destroyed;
        }

        public override bool Equals(object other)
        {
            Object obj = other as Object;
            return (other == null || obj != null) && this == obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", name, GetType().FullName);
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0);
        }

        public static void Destroy(Object obj, float t)
        {
            if (!IsNull(obj))
            {
                Host.DestroyLater(obj, Time.time + t);
            }
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj))
            {
                return;
            }
            if (obj is GameObject)
            {
                ((GameObject)obj).DestroyNow();
            }
            else if (obj is Component)
            {
                ((Component)obj).DestroyNow();
            }
            else
            {
                obj.destroyed = true;
            }
        }

        /// <summary>
        /// This stub leaves the body empty, while Unity keeps the object alive across scene loads.
        /// Host.Reset still destroys every root object.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            if (go != null)
            {
                return go.Clone(null);
            }
            // Unity can also clone other Object types, such as assets. This stub casts anything
            // that is not a GameObject to Component, so other types throw InvalidCastException.
            Component component = (Component)original;
            return CloneComponent(component, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject go = original as GameObject;
            if (go != null)
            {
                return (T)(Object)go.Clone(parent);
            }
            return (T)(Object)CloneComponent((Component)(Object)original, parent);
        }

        private static Component CloneComponent(Component component, Transform parent)
        {
            GameObject clone = component.gameObject.Clone(parent);
            int index = component.gameObject.components.IndexOf(component);
            return clone.components[index];
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene;
        private bool m_Active = true;
        private Transform m_Transform;

        public int layer;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            m_Transform = new Transform();
            Attach(m_Transform);
            if (inScene)
            {
                Host.scene.Add(this);
            }
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public bool activeSelf
        {
            get { return m_Active; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = m_Transform.parent;
                return m_Active && (ReferenceEquals(parent, null) || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (m_Active == value)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            m_Active = value;
            bool nowActive = activeInHierarchy;
            if (wasActive != nowActive)
            {
                Host.ActiveChanged(this, nowActive);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            // Unity lets only a RectTransform take the Transform's place; this stub swaps in any
            // Transform type. It also ignores RequireComponent attributes, which Unity honours by
            // adding the required components.
            if (component is Transform)
            {
                ReplaceTransform((Transform)component);
                return component;
            }
            Attach(component);
            Host.Added(component);
            return component;
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        private void ReplaceTransform(Transform transform)
        {
            Transform old = m_Transform;
            transform.CopyFrom(old);
            transform.gameObject = this;
            components[components.IndexOf(old)] = transform;
            if (!ReferenceEquals(old.parent, null))
            {
                List<Transform> siblings = old.parent.children;
                siblings[siblings.IndexOf(old)] = transform;
            }
            foreach (Transform child in old.children)
            {
                child.parentTransform = transform;
            }
            m_Transform = transform;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T && !component.destroyed)
                {
                    return (T)(object)component;
                }
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            return components.Where(c => !c.destroyed).OfType<T>().ToArray();
        }

        /// <summary>
        /// Unity's parameterless form skips components on inactive objects. This stub walks every
        /// child and returns the components of inactive ones too.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = new List<T>(GetComponents<T>());
            foreach (Transform child in m_Transform.children)
            {
                found.AddRange(child.gameObject.GetComponentsInChildren<T>());
            }
            return found.ToArray();
        }

        /// <summary>
        /// Unity searches every active object in the hierarchy and accepts a path with slashes.
        /// This stub matches only root objects by exact name, whether they are active or not.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.scene)
            {
                if (ReferenceEquals(go.transform.parent, null) && go.name == name && !go.destroyed)
                {
                    return go;
                }
            }
            return null;
        }

        internal GameObject Clone(Transform parent)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(map);
            clone.name = name + "(Clone)";
            foreach (Object copy in map.Values)
            {
                Host.Remap(copy, map);
            }
            if (parent != null)
            {
                clone.transform.SetParent(parent, false);
            }
            clone.Enter();
            return clone;
        }

        private GameObject CloneTree(Dictionary<Object, Object> map)
        {
            GameObject clone = new GameObject(name, false);
            clone.layer = layer;
            clone.m_Active = m_Active;
            map[this] = clone;
            clone.ReplaceTransform((Transform)Activator.CreateInstance(m_Transform.GetType()));
            clone.m_Transform.CopyFrom(m_Transform);
            map[m_Transform] = clone.m_Transform;
            foreach (Component component in components)
            {
                if (component is Transform)
                {
                    continue;
                }
                Component copy = (Component)Activator.CreateInstance(component.GetType());
                // Unity copies serialized values deeply, so a list or [Serializable] class field
                // gets its own copy. This stub copies the field's reference, so the clone shares
                // such an object with the original.
                Host.CopySerialized(component, copy);
                clone.Attach(copy);
                map[component] = copy;
            }
            foreach (Transform child in m_Transform.children)
            {
                child.gameObject.CloneTree(map).transform.SetParent(clone.m_Transform, false);
            }
            return clone;
        }

        // A prefab's clone enters the scene: its behaviours wake as if just added.
        private void Enter()
        {
            inScene = true;
            Host.scene.Add(this);
            foreach (Component component in components.ToArray())
            {
                if (!(component is Transform))
                {
                    Host.Added(component);
                }
            }
            foreach (Transform child in m_Transform.children.ToArray())
            {
                child.gameObject.Enter();
            }
        }

        internal void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            foreach (Transform child in m_Transform.children.ToArray())
            {
                child.gameObject.DestroyNow();
            }
            foreach (Component component in components.ToArray())
            {
                component.DestroyNow();
            }
            if (!ReferenceEquals(m_Transform.parent, null))
            {
                m_Transform.parent.children.RemoveAll(child => ReferenceEquals(child, m_Transform));
            }
            destroyed = true;
            Host.scene.RemoveAll(go => ReferenceEquals(go, this));
        }
    }

    public class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject
        {
            get { return gameObjectRef; }
            internal set { gameObjectRef = value; }
        }

        public Transform transform
        {
            get { return gameObjectRef.transform; }
        }

        public override string name
        {
            get { return gameObjectRef.name; }
            set { gameObjectRef.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObjectRef.GetComponent<T>();
        }

        public T[] GetComponents<T>()
        {
            return gameObjectRef.GetComponents<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return gameObjectRef.GetComponentsInChildren<T>();
        }

        internal void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            Host.Destroying(this);
            destroyed = true;
            // Unity refuses to destroy a Transform on its own and logs an error. Here
            // DestroyImmediate on a Transform marks it destroyed, while it stays in the component
            // list and its GameObject lives on.
            if (!(this is Transform))
            {
                gameObjectRef.components.RemoveAll(c => ReferenceEquals(c, this));
            }
        }
    }

    public class Behaviour : Component
    {
        private bool m_Enabled = true;
        internal bool awoken;
        internal bool started;
        internal bool isActiveAndEnabled;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled != value)
                {
                    m_Enabled = value;
                    Host.EnabledChanged(this);
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // Unity will not start a coroutine on an inactive GameObject and logs an error. This
            // stub starts it regardless.
            return Host.StartCoroutine(this, routine);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
