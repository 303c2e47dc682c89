// A plain stand-in for the Unity engine and its Java bridge to Android, with only the members that src/ and
// the example call. The engine, the app's WindowUtils and the ad SDK's SDKAssist are not rebuilt; no Java is written.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        // The stand-in loads no scenes, so there is nothing to keep.
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
    }

    public class GameObject : Object
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public string name;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.Invoke(component, null);
            return component;
        }

        public static GameObject Find(string name)
        {
            return scene.Find(go => go.name == name);
        }

        // Calls the public method of that name on each component, as UnitySendMessage does from Java.
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour component in components)
            {
                component.GetType().GetMethod(methodName)?.Invoke(component, new[] { value });
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android
    }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
    }

    public static class AndroidJNIHelper
    {
        public static bool debug;
    }

    // Each call is logged; a typed call answers default(T).
    public class AndroidJavaObject : IDisposable
    {
        readonly string className;

        public AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Debug.Log("java, " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            CallStatic(methodName, args);
            return default(T);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
