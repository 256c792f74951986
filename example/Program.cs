/*
 * Runs the scripts as a console program outside the engine: it registers the desktop file backend
 * and round-trips a save, then wires a SwitchVideoPlayerWrap by hand and pumps three frames. Each
 * frame steps the player before Update.
 */
#:project ../src/Scripts.csproj
// The engine's part: start-up, the inspector's wiring and frames.
using System;
using System.Reflection;
using Undying;
using UnityEngine;
using UnityEngine.Video;

const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
typeof(StandalonePlatformFileImpl).GetMethod("Register", Private).Invoke(null, null);
PlatformFiles.WriteStringToFile("save.txt", "level=1");
Console.WriteLine("save.txt: " + PlatformFiles.ReadStringFromFile("save.txt"));
var quad = new GameObject();
var wrap = new SwitchVideoPlayerWrap();
var player = new VideoPlayer();
// These set the private fields the inspector would fill. The quad must be set before Awake, which
// the tests expect to hide it.
typeof(SwitchVideoPlayerWrap).GetField("quad", Private).SetValue(wrap, quad);
typeof(SwitchVideoPlayerWrap).GetField("videoPlayer", Private).SetValue(wrap, player);
wrap.OnVideoEnd += () => Console.WriteLine("OnVideoEnd raised");
wrap.SendMessage("Awake");
Console.WriteLine("after Awake the quad shows: " + quad.activeSelf);
wrap.Play();
for (int frame = 0; frame < 3; frame++)
{
    Console.WriteLine($"frame {frame}: the quad shows: {quad.activeSelf}");
    player.StepForward();
    wrap.SendMessage("Update");
}
