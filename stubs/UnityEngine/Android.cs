// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject). There is no JVM: the
// host registers a C# type under a Java class name, and a C# object takes the Java object's place.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        private object target;

        public AndroidJavaObject(object target)
        {
            this.target = target;
        }

        public void Call(string methodName, params object[] args)
        {
            Invoke(methodName, args);
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            return (ReturnType)Invoke(methodName, args);
        }

        private object Invoke(string methodName, object[] args)
        {
            try
            {
                return target.GetType().GetMethod(methodName).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        // Lets go of the object, as Unity releases the Java reference.
        public void Dispose()
        {
            target = null;
        }
    }

    public class AndroidJavaClass : IDisposable
    {
        private static readonly Dictionary<string, Type> registered = new Dictionary<string, Type>();
        private Type type;

        public AndroidJavaClass(string className)
        {
            if (!registered.TryGetValue(className, out type))
            {
                throw new Exception("java.lang.ClassNotFoundException: " + className);
            }
        }

        // The host's part: the C# type that plays the Java class.
        public static void Register(string className, Type type)
        {
            registered[className] = type;
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MemberInfo member = (MemberInfo)type.GetField(fieldName, flags) ?? type.GetProperty(fieldName, flags);
            object value = member is FieldInfo ? ((FieldInfo)member).GetValue(null) : ((PropertyInfo)member).GetValue(null);
            if (typeof(FieldType) == typeof(AndroidJavaObject) && !(value is AndroidJavaObject))
            {
                value = new AndroidJavaObject(value);
            }
            return (FieldType)value;
        }

        public void Dispose()
        {
            type = null;
        }
    }
}
