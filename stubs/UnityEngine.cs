// Stand-in for the Unity engine, which can't be had here: not the engine, only the members
// that the game's scripts call, so that they run as the engine would run them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// A part of a GameObject.
    /// </summary>
    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// A script: its Awake, Start and Update are called by name, as the engine calls them.
    /// </summary>
    public class MonoBehaviour : Component
    {
    }

    /// <summary>
    /// A thing in the scene, holding its components.
    /// </summary>
    public class GameObject
    {
        private List<Component> m_ComponentList = new List<Component>();

        /// <summary>
        /// The name only serves a reader of the scene; this stand-in keeps none.
        /// </summary>
        public GameObject(string pName)
        {
        }

        /// <summary>
        /// Adds a component and calls its Awake.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T tComponent = new T();
            tComponent.gameObject = this;
            m_ComponentList.Add(tComponent);
            CallMethod(tComponent, "Awake");

            return tComponent;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component tComponent in m_ComponentList)
            {
                if (tComponent is T)
                {
                    return tComponent as T;
                }
            }

            return null;
        }

        /// <summary>
        /// Calls the method of that name, public or not, on each component that has it.
        /// </summary>
        public void SendMessage(string pMethodName)
        {
            foreach (Component tComponent in m_ComponentList.ToArray())
            {
                CallMethod(tComponent, pMethodName);
            }
        }

        private static void CallMethod(Component pComponent, string pMethodName)
        {
            MethodInfo tMethod = pComponent.GetType().GetMethod(pMethodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);

            if (tMethod != null)
            {
                tMethod.Invoke(pComponent, null);
            }
        }
    }

    public class Debug
    {
        public static void Log(object pMessage)
        {
            Console.WriteLine(pMessage);
        }

        public static void LogError(object pMessage)
        {
            Console.Error.WriteLine(pMessage);
        }
    }

    public class Random
    {
        private static System.Random m_Random = new System.Random();

        /// <summary>
        /// A whole number from pMin up to pMax, pMax excluded.
        /// </summary>
        public static int Range(int pMin, int pMax)
        {
            return m_Random.Next(pMin, pMax);
        }
    }

    public class Time
    {
        /// <summary>
        /// Seconds of the last frame, set by whoever drives the frames.
        /// </summary>
        public static float deltaTime;
    }

    public class TextAsset
    {
        public string text;
    }

    public class Resources
    {
        /// <summary>
        /// Reads the file of that name, any extension, under Resources/ beside the program; null when there is none.
        /// </summary>
        public static T Load<T>(string pPath) where T : TextAsset, new()
        {
            string tFolder = Path.Combine(AppContext.BaseDirectory, "Resources");
            string[] tFileList = Directory.Exists(tFolder) ? Directory.GetFiles(tFolder, pPath + ".*") : new string[0];

            if (tFileList.Length == 0)
            {
                return null;
            }

            T tAsset = new T();
            tAsset.text = File.ReadAllText(tFileList[0]);

            return tAsset;
        }
    }
}
