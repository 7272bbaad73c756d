// Stand-in for the Unity engine's Java bridge (AndroidJavaObject, AndroidJavaClass) and for the Java
// side's UnityPlayer.UnitySendMessage. There is no Java VM: a Java class is a C# type of the
// plug-in stand-ins (Plugins/), found by the class name the game asks for, and a call finds the
// public method of that name and argument count by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>The Java classes packed into the app, by the name the game loads them with.</summary>
        private static readonly Dictionary<string, Type> s_classes = new Dictionary<string, Type>
        {
            { "f", typeof(AndroidPlugins.TwitterPlugin) },
            { "e", typeof(AndroidPlugins.StorePlugin) },
        };

        private readonly Type m_class;
        private readonly object m_object;

        internal AndroidJavaObject(Type javaClass, object javaObject)
        {
            m_class = javaClass;
            m_object = javaObject;
        }

        internal static Type FindClass(string className)
        {
            Type t;
            if (!s_classes.TryGetValue(className, out t)) throw new InvalidOperationException("java.lang.ClassNotFoundException: " + className);
            return t;
        }

        public void Call(string methodName, params object[] args) { Invoke(methodName, args); }

        public T Call<T>(string methodName, params object[] args) { return (T)Invoke(methodName, args); }

        /// <summary>Runs the method; a returned Java object comes back wrapped, as the engine wraps it.</summary>
        protected object Invoke(string methodName, object[] args)
        {
            BindingFlags flags = BindingFlags.Public | (m_object == null ? BindingFlags.Static : BindingFlags.Instance);
            MethodInfo m = m_class.GetMethods(flags).FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
            if (m == null) throw new InvalidOperationException("java.lang.NoSuchMethodError: " + methodName);
            object result = m.Invoke(m_object, args);
            return result == null || result is string || result.GetType().IsPrimitive ? result : new AndroidJavaObject(result.GetType(), result);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(FindClass(className), null) { }

        public T CallStatic<T>(string methodName, params object[] args) { return (T)Invoke(methodName, args); }
    }

    /// <summary>The Java side's way back into the game: a message to a GameObject by its name.</summary>
    public static class UnityPlayer
    {
        /// <summary>Delivered at once (the engine delivers it on the main thread); a missing object drops it.</summary>
        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            GameObject target = GameObject.Find(gameObjectName);
            if (target == null) Debug.LogWarning("UnitySendMessage: no GameObject named " + gameObjectName);
            else
            {
                // The engine logs what a receiver throws; the Java side never sees it.
                try { target.SendMessage(methodName, message); }
                catch (TargetInvocationException e) { Debug.LogError(e.InnerException); }
            }
        }
    }
}
