using System.Reflection;
using UnityEngine;
using Xunit;

public class SwitchVideoPlayerWrapTests
{
    [Fact]
    public void AwakeHidesTheQuad()
    {
        var quad = new GameObject();
        var wrap = new SwitchVideoPlayerWrap();
        typeof(SwitchVideoPlayerWrap).GetField("quad", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wrap, quad);
        wrap.SendMessage("Awake");
        Assert.False(quad.activeSelf);
    }
}
