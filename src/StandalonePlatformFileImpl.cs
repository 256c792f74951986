/*
 * Desktop file backend. Register hands a new instance to PlatformFiles, init fixes an absolute
 * root folder under Application.persistentDataPath, and every file method sends its path through
 * FullPath before calling System.IO. Player prefs need no loading here, and saving goes to
 * PlayerPrefs.Save.
 */
using System.IO;
using Undying;
using UnityEngine;

/// <summary>
/// The desktop implementation: paths resolve under Application.persistentDataPath.
/// </summary>
public class StandalonePlatformFileImpl : IPlatformFileImpl
{
    /// <summary>
    /// This is null until init runs, and Path.Combine throws ArgumentNullException on a null part,
    /// so each file method needs init to have been called first.
    /// </summary>
    private string root;

    /// <summary>
    /// The engine calls this private static method at start-up with no instance. Anywhere else it
    /// can be reached only by reflection, as the example and tests do.
    /// </summary>
    [RuntimeInitializeOnLoadMethod]
    private static void Register()
    {
        PlatformFiles.InitPlatformFiles(new StandalonePlatformFileImpl());
    }

    /// <summary>
    /// For example, "saves/a.txt" becomes root, a separator and "saves/a.txt". An argument that is
    /// already rooted comes back unchanged from Path.Combine.
    /// </summary>
    private string FullPath(string path)
    {
        return Path.Combine(root, path);
    }

    public void init()
    {
        // CreateDirectory makes any missing folders, leaves an existing one alone, and returns a
        // DirectoryInfo whose FullName is absolute.
        root = Directory.CreateDirectory(Application.persistentDataPath).FullName;
    }

    public void write_string(string path, string content)
    {
        // This overwrites any existing file. The parent folder must already exist or
        // DirectoryNotFoundException is thrown, which is why the test creates "saves" first.
        File.WriteAllText(FullPath(path), content);
    }

    public void write_bytes(string path, byte[] bytes)
    {
        File.WriteAllBytes(FullPath(path), bytes);
    }

    public string read_string(string path)
    {
        return File.ReadAllText(FullPath(path));
    }

    public bool file_exists(string path)
    {
        return File.Exists(FullPath(path));
    }

    public void file_delete(string path)
    {
        // A missing file is not an error for File.Delete, but a missing folder is.
        File.Delete(FullPath(path));
    }

    public byte[] ReadBytesFromFile(string path)
    {
        return File.ReadAllBytes(FullPath(path));
    }

    public string[] GetAllFiles(string path)
    {
        // This returns full paths, not names relative to root, and only for files directly in that
        // folder.
        return Directory.GetFiles(FullPath(path));
    }

    public bool CheckDirectoryExist(string directoryPath)
    {
        return Directory.Exists(FullPath(directoryPath));
    }

    public bool CreateDirectory(string directoryPath)
    {
        // A failure to create throws, so this does not return false for it.
        return Directory.CreateDirectory(FullPath(directoryPath)).Exists;
    }

    public void LoadPlayerPrefsData()
    {
        // On the desktop the engine reads PlayerPrefs itself at start.
    }

    public void SavePlayerPrefsData()
    {
        PlayerPrefs.Save();
    }
}
