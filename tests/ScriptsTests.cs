/*
 * xUnit tests drive the scripts the way the engine would. The first registers the desktop backend
 * by reflection and round-trips text, bytes, listing and deletion through PlatformFiles. The
 * second fills a SwitchVideoPlayerWrap's private quad and videoPlayer fields, then simulates
 * frames by stepping the player and sending Update. Both write real files under folders resolved
 * from the working directory.
 */
using System.IO;
using System.Reflection;
using Undying;
using UnityEngine;
using UnityEngine.Video;
using Xunit;

public class ScriptsTests
{
    [Fact]
    public void StandaloneImplWritesReadsListsAndDeletes()
    {
        // Nothing triggers the load attribute outside the engine, so this call must come before
        // any PlatformFiles call.
        typeof(StandalonePlatformFileImpl).GetMethod("Register", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        Assert.True(PlatformFiles.CreateDirectory("saves"));
        Assert.True(PlatformFiles.CheckDirectoryExist("saves"));
        PlatformFiles.WriteStringToFile("saves/a.txt", "level=2");
        PlatformFiles.WriteBytesToFile("saves/b.bin", new byte[] { 1, 2 });
        Assert.Equal("level=2", PlatformFiles.ReadStringFromFile("saves/a.txt"));
        Assert.Equal(new byte[] { 1, 2 }, PlatformFiles.ReadBytesFromFile("saves/b.bin"));
        // b.bin survives between runs but is rewritten, and a.txt is deleted, so the count stays 2
        // unless other files are in the folder.
        Assert.Equal(2, PlatformFiles.GetAllFiles("saves").Length);
        PlatformFiles.DeleteFile("saves/a.txt");
        Assert.False(PlatformFiles.FileExist("saves/a.txt"));
    }

    [Fact]
    public void PlaysPausesResumesAndRaisesOnVideoEndOnce()
    {
        var quad = new GameObject();
        var player = new VideoPlayer();
        var wrap = new SwitchVideoPlayerWrap();
        typeof(SwitchVideoPlayerWrap).GetField("quad", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wrap, quad);
        typeof(SwitchVideoPlayerWrap).GetField("videoPlayer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wrap, player);
        int ends = 0;
        wrap.OnVideoEnd += () => ends++;
        void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                player.StepForward();
                wrap.SendMessage("Update");
            }
        }
        Directory.CreateDirectory(Application.streamingAssetsPath);
        // The clip is four bytes, and the stub gives one frame per byte, so playback ends on the
        // fourth StepForward made while playing.
        File.WriteAllBytes(Path.Combine(Application.streamingAssetsPath, "clip.mp4"), new byte[4]);
        wrap.SendMessage("Awake");
        Assert.False(quad.activeSelf);
        wrap.Play("clip.mp4");
        Assert.True(quad.activeSelf);
        Frames(1);
        wrap.Pause();
        Frames(5);
        Assert.Equal(0, ends);
        wrap.Resume();
        // Frames(1) left the stub at frame 1, and pausing froze it there. Resuming keeps that
        // frame, so two more reach 3, one short of the length of 4.
        Frames(2);
        Assert.Equal(0, ends);
        // The first of these steps reaches frame 4 and clears isPlaying, and the Update right
        // after it is expected to raise OnVideoEnd once and hide the quad.
        Frames(3);
        Assert.Equal(1, ends);
        Assert.False(quad.activeSelf);
        wrap.Play("clip.mp4");
        // Stopping right after Play is expected to raise no end, even though isPlaying stays false
        // through the later Updates.
        wrap.Stop();
        Frames(5);
        Assert.Equal(1, ends);
        // The stub sets isPlaying from File.Exists, so a missing clip never starts. The test
        // expects the wrap to report this as an end on the next Update.
        wrap.Play("missing.mp4");
        Frames(1);
        Assert.Equal(2, ends);
    }
}
