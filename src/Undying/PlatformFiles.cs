/*
 * Static facade that forwards file, directory and player-prefs calls to one IPlatformFileImpl held
 * in a shared static field. InitPlatformFiles must run first: it stores the implementation and
 * calls its init. Most forwarding methods then check Inited and throw if nothing is installed.
 */
using System;
using UnityEngine;

namespace Undying
{
    
    public static class PlatformFiles
    {
        public static bool Inited
        {
            get { return _platformImpl != null; }
        }

        /// <summary>
        /// Replaces any earlier implementation. A null argument leaves the field null and throws on
        /// the init call, so Inited stays false.
        /// </summary>
        public static void InitPlatformFiles(IPlatformFileImpl platformFileImpl)
        {
            _platformImpl = platformFileImpl;
            _platformImpl.init();
        }

        /// <summary>
        /// Runs before every forwarding method except ReadBytesFromFile, LoadPlayerPrefsData and
        /// SavePlayerPrefsData.
        /// </summary>
        private static void EnsureInit()
        {
            if (!Inited) throw new Exception("平台IO还未初始化");
        }
        
        public static void WriteStringToFile(string path, string content)
        {
            EnsureInit();
            _platformImpl.write_string(path, content);
        }

        public static void WriteBytesToFile(string path, byte[] bytes)
        {
            EnsureInit();
            _platformImpl.write_bytes(path, bytes);
        }

        public static string ReadStringFromFile(string path)
        {
            EnsureInit();
            return _platformImpl.read_string(path);
        }

        /// <summary>
        /// With no EnsureInit here, a call before initialisation fails with a
        /// NullReferenceException instead of the init exception.
        /// </summary>
        public static byte[] ReadBytesFromFile(string path)
        {
            return _platformImpl.ReadBytesFromFile(path);
        }

        public static bool FileExist(string path)
        {
            EnsureInit();
            return _platformImpl.file_exists(path);
        }

        public static void DeleteFile(string path)
        {
            EnsureInit();
            _platformImpl.file_delete(path);
        }
        
        public static string[] GetAllFiles(string path)
        {
            EnsureInit();
            return _platformImpl.GetAllFiles(path);
        }

        public static bool CheckDirectoryExist(string directoryPath)
        {
            EnsureInit();
            return _platformImpl.CheckDirectoryExist(directoryPath);
        }

        public static bool CreateDirectory(string directoryPath)
        {
            EnsureInit();
            return _platformImpl.CreateDirectory(directoryPath);
        }

        /// <summary>
        /// Reaches the field directly, so calling this before InitPlatformFiles throws a
        /// NullReferenceException.
        /// </summary>
        public static void LoadPlayerPrefsData()
        {
            _platformImpl.LoadPlayerPrefsData();
        }

        public static void SavePlayerPrefsData()
        {
            _platformImpl.SavePlayerPrefsData();
        }
        
        /// <summary>
        /// Null until InitPlatformFiles runs, and shared by every caller of this class.
        /// </summary>
        private static IPlatformFileImpl _platformImpl;
    }
}
