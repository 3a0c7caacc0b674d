// Stand-in for the Unity engine, which can't run here: only the members that the scripts call.
// Whoever plays the engine's part sets the inspector fields and sends the messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public class HideInInspector : Attribute
    {
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
    }

    public class GameObject
    {
        static List<GameObject> scene = new List<GameObject>();
        List<MonoBehaviour> components = new List<MonoBehaviour>();
        string name;

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            // Unlike Unity, which returns only active objects, this stub also finds inactive ones.
            return scene.Find(o => o.name == name);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Unlike Unity, which logs an error when no component receives the message, this stub
        /// ignores it.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
            }
        }
    }

    public class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
