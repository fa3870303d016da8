/*
 * Drives one shared DataAd instance through failed and successful loads, then checks how fulAd
 * follows the platform and how CheckRandom follows rando.
 */
using System;
using UnityEngine;
using Xunit;

public class DataAdTests
{
    [Fact]
    public void LoadAndCheckRandom()
    {
        DataAd ad = DataAd.Instance;
        Assert.Same(ad, DataAd.Instance);
        Application.bundleIdentifier = "com.example.two";
        Application.platform = RuntimePlatform.Android;
        // The stub web request reads WEB_ROOT on each send, so a missing folder makes Load fail.
        Environment.SetEnvironmentVariable("WEB_ROOT", "missing");
        ad.Load();
        Assert.False(ad.loadDone);
        Environment.SetEnvironmentVariable("WEB_ROOT", "../../../../stubs/web");
        ad.Load();
        Assert.True(ad.loadDone);
        Assert.Equal(20, ad.rando);
        Assert.Equal("a3", ad.fulAd);
        Application.platform = RuntimePlatform.IPhonePlayer;
        ad.Load();
        Assert.Equal("i3", ad.fulAd);
        // A Linux platform still gives i3, the same as iPhone.
        Application.platform = RuntimePlatform.LinuxPlayer;
        ad.Load();
        Assert.Equal("i3", ad.fulAd);
        // Setting rando to 0 gives false and to 100 gives true.
        ad.rando = 0;
        Assert.False(ad.CheckRandom());
        ad.rando = 100;
        Assert.True(ad.CheckRandom());
    }
}
