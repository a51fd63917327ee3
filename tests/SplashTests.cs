/*
 * Launches splashScreen through its non-public Start and asserts on the preferences and level name
 * it leaves behind. PlayerPrefs and Application.loadedLevelName are static in the stub, so values
 * persist between launches and between tests, which is why the first test blanks its keys before
 * launching.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class SplashTests {
    static splashScreen Launch() {
        var splash = new splashScreen();
        typeof(splashScreen).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(splash, null);
        return splash;
    }

    [Fact]
    public void FirstLaunchSetsPrefsAndLoadsGallery() {
        PlayerPrefs.SetString("PrviUlazReklama", "");
        PlayerPrefs.SetString("Mode", "");
        Application.loadedLevelName = null;
        Launch();
        Assert.Equal("Yes", PlayerPrefs.GetString("PrviUlazReklama", ""));
        Assert.Equal("ravne", PlayerPrefs.GetString("Mode", ""));
        Assert.Equal("GalleryPage", Application.loadedLevelName);
    }

    [Fact]
    public void ModeAndLanguageSurviveLaunchButMarketResets() {
        PlayerPrefs.SetString("Mode", "saved");
        var splash = Launch();
        splash.PodesiJezik("sr");
        splash.MarketJe("amazon");
        // A second launch over the same static prefs shows which values Start keeps and which it
        // overwrites.
        Launch();
        Assert.Equal("saved", PlayerPrefs.GetString("Mode", ""));
        Assert.Equal("sr", PlayerPrefs.GetString("jezik", ""));
        Assert.Equal("googleplay", PlayerPrefs.GetString("market", ""));
    }
}
