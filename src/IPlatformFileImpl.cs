/// <summary>
/// Contract for platform-specific file, directory and player-prefs storage.
/// PlatformFiles.InitPlatformFiles installs one implementation and calls its init, then forwards
/// every call here.
/// </summary>
public interface IPlatformFileImpl
{
    void init();
    void write_string(string path, string content);
    void write_bytes(string path, byte[] bytes);
    string read_string(string path);
    bool file_exists(string path);
    void file_delete(string path);
    byte[] ReadBytesFromFile(string path);
    string[] GetAllFiles(string path);
    bool CheckDirectoryExist(string directoryPath);
    bool CreateDirectory(string directoryPath);
    void LoadPlayerPrefsData();
    void SavePlayerPrefsData();
}
