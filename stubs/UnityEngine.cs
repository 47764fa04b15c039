// Stand-in for the Unity engine: the members the scripts call, and what lets the Android
// stand-in reach an object by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class Object
    {
        public string name { get; set; }

        /// <summary>No scenes load here, so every object already stays.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject : Object
    {
        private static readonly List<GameObject> mObjects = new List<GameObject>();
        private readonly List<Component> mComponents = new List<Component>();

        public GameObject()
        {
            mObjects.Add(this);
        }

        /// <summary>Attaches a new component and calls its Awake at once, as Unity does.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            mComponents.Add(component);
            Call(component, "Awake");
            return component;
        }

        public static GameObject Find(string name)
        {
            return mObjects.Find(o => o.name == name);
        }

        /// <summary>Calls the named method on each component that has it.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component component in mComponents)
            {
                Call(component, methodName, value);
            }
        }

        private static void Call(Component component, string methodName, params object[] args)
        {
            MethodInfo method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, args);
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>Reaches the static members of the stubs/ class of that full name.</summary>
    public class AndroidJavaClass : AndroidJavaObject
    {
        private readonly Type mClass;

        public AndroidJavaClass(string className)
        {
            mClass = Type.GetType(className, true);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            mClass.GetMethod(methodName).Invoke(null, args);
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)mClass.GetField(fieldName).GetValue(null);
        }
    }
}
