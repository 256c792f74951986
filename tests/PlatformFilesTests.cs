using System.Reflection;
using Undying;
using Xunit;

public class PlatformFilesTests
{
    [Fact]
    public void StandaloneImplWritesReadsListsAndDeletes()
    {
        typeof(StandalonePlatformFileImpl).GetMethod("Register", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        Assert.True(PlatformFiles.CreateDirectory("saves"));
        Assert.True(PlatformFiles.CheckDirectoryExist("saves"));
        PlatformFiles.WriteStringToFile("saves/a.txt", "level=2");
        PlatformFiles.WriteBytesToFile("saves/b.bin", new byte[] { 1, 2 });
        Assert.Equal("level=2", PlatformFiles.ReadStringFromFile("saves/a.txt"));
        Assert.Equal(new byte[] { 1, 2 }, PlatformFiles.ReadBytesFromFile("saves/b.bin"));
        Assert.Equal(2, PlatformFiles.GetAllFiles("saves").Length);
        PlatformFiles.DeleteFile("saves/a.txt");
        Assert.False(PlatformFiles.FileExist("saves/a.txt"));
    }
}
