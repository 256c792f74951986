#:project ../src/Scripts.csproj
// Does the engine's part: the inspector's wiring, start-up and frames.
using System;
using System.Reflection;
using Undying;
using UnityEngine;

const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
typeof(StandalonePlatformFileImpl).GetMethod("Register", Private).Invoke(null, null);
PlatformFiles.WriteStringToFile("save.txt", "level=1");
Console.WriteLine("read back from save.txt: " + PlatformFiles.ReadStringFromFile("save.txt"));
var quad = new GameObject();
var wrap = new SwitchVideoPlayerWrap();
typeof(SwitchVideoPlayerWrap).GetField("quad", Private).SetValue(wrap, quad);
wrap.SendMessage("Awake");
Console.WriteLine("after Awake the quad shows: " + quad.activeSelf);
