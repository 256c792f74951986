using System;
using System.IO;
using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// Plays a movie from StreamingAssets on the quad and raises OnVideoEnd when it ends.
/// </summary>
public class SwitchVideoPlayerWrap : MonoBehaviour
{
    [SerializeField]
    private string defaultMovieName = "Starting_AlphaText.mp4";
    public event Action OnVideoEnd;
    
    [SerializeField]
    private GameObject quad;

    [SerializeField]
    private VideoPlayer videoPlayer;

    private bool playing;

    private void Awake()
    {
        // The engine's != null, unlike ?., sees an unassigned quad as null.
        if (quad != null) quad.SetActive(false);
    }

    private void Update()
    {
        if (playing && !videoPlayer.isPlaying && !videoPlayer.isPaused)
        {
            Stop();
            OnVideoEnd?.Invoke();
        }
    }

    public void Play()
    {
        Play(defaultMovieName);
    }

    public void Play(string movieName)
    {
        videoPlayer.url = Path.Combine(Application.streamingAssetsPath, movieName);
        videoPlayer.Play();
        if (quad != null) quad.SetActive(true);
        playing = true;
    }

    public void Pause()
    {
        videoPlayer.Pause();
    }

    public void Resume()
    {
        videoPlayer.Play();
    }

    public void Stop()
    {
        videoPlayer.Stop();
        playing = false;
        if (quad != null) quad.SetActive(false);
    }
}
