#:project ../src/Scripts.csproj
// Does the engine's part: the inspector's wiring, start-up and frames.
using System;
using System.Reflection;
using UnityEngine;

const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
var quad = new GameObject();
var wrap = new SwitchVideoPlayerWrap();
typeof(SwitchVideoPlayerWrap).GetField("quad", Private).SetValue(wrap, quad);
wrap.SendMessage("Awake");
Console.WriteLine("after Awake the quad shows: " + quad.activeSelf);
