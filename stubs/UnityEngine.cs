// A plain stand-in for the Unity engine, not the engine: only the members these scripts call.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
    }

    public class MonoBehaviour
    {
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        }
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Application
    {
        public static string persistentDataPath
        {
            get { return Path.GetFullPath("persistent"); }
        }
    }

    public static class PlayerPrefs
    {
        public static void Save()
        {
        }
    }
}
