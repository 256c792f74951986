using System;
using UnityEngine;

/// <summary>
/// Playback methods have empty bodies, so OnVideoEnd is never raised from this class.
/// </summary>
public class SwitchVideoPlayerWrap : MonoBehaviour
{
    [SerializeField]
    private string defaultMovieName = "Starting_AlphaText.mp4";
    public event Action OnVideoEnd;
    
    [SerializeField]
    private GameObject quad;

    private void Awake()
    {
        // Null-conditional keeps Awake from throwing when no quad is assigned in the inspector.
        quad?.SetActive(false);
    }

    private void Update()
    {
        
    }

    public void Play()
    {
        Play(defaultMovieName);
    }

    public void Play(string movieName)
    {
    }

    public void Pause()
    {
    }

    public void Resume()
    {
    }

    public void Stop()
    {
    }
}
