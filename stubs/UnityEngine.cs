// A plain stand-in for the Unity engine, with only what these scripts call.
// VideoPlayer decodes nothing: a clip has a frame per byte of its file.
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
        /// <summary>
        /// This finds only this object's own non-public instance methods, and a missing or public
        /// one throws. Unity instead tries every script on the GameObject and logs an error when no
        /// receiver exists.
        /// </summary>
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

        public static string streamingAssetsPath
        {
            get { return Path.GetFullPath("StreamingAssets"); }
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// This does nothing here. Unity writes the preferences to storage.
        /// </summary>
        public static void Save()
        {
        }
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer
    {
        public string url;
        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }
        private long frame;

        public void Play()
        {
            frame = isPaused ? frame : 0;
            isPaused = false;
            isPlaying = File.Exists(url);
        }

        public void Pause()
        {
            isPaused = true;
            isPlaying = false;
        }

        public void Stop()
        {
            isPaused = isPlaying = false;
        }

        public void StepForward()
        {
            if (isPlaying && ++frame >= new FileInfo(url).Length)
            {
                isPlaying = false;
            }
        }
    }
}
