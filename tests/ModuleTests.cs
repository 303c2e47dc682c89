/*
 * Tests Module's coin price tables, its ad-readiness checks, the Java calls behind the window and
 * remove-ads methods, and how rewards reach RewardVideoView. Calls to Java are only logged, so the
 * Log helper captures console output and tests assert on the captured text. One test changes the
 * static Application.platform and sets it back afterwards.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in logs to standard output, so every test that reads it stays in this one class.
public class ModuleTests
{
    /// <summary>
    /// Runs job with Console.Out redirected and returns what it wrote. The finally restores the
    /// console even when an assertion inside job throws.
    /// </summary>
    static string Log(Action job)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            job();
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    [Fact]
    public void CoinPackLabelsMatchAmountsOneIndexOn()
    {
        for (int index = 0; index < 6; index++)
        {
            // The label at index i names the amount at i + 1, so index 0 pairs with amount 1,
            // which is 10000.
            Assert.Equal(Module.getCoinPriceInt(index + 1) + "Coins", Module.getCoinPriceStr(index));
        }
        Assert.Equal("10000Coins", Module.getCoinPriceStr(0));
        // Index 6 is past the labels and gives an empty string, and amount index 0 gives 0.
        Assert.Equal("", Module.getCoinPriceStr(6));
        Assert.Equal(0, Module.getCoinPriceInt(0));
    }

    [Fact]
    public void IsRewardLoadedAsksTheAdSdkOnlyOnAndroid()
    {
        Assert.DoesNotContain("java", Log(() => Assert.False(Module.isRewardLoaded("save"))));
        Application.platform = RuntimePlatform.Android;
        try
        {
            Assert.Contains("com.studio.shell.assist.SDKAssist.isIncentivizedAvailable(save)", Log(() => Assert.False(Module.isRewardLoaded("save"))));
        }
        finally
        {
            // The platform is shared static state, so the original value is restored for later
            // tests.
            Application.platform = RuntimePlatform.LinuxPlayer;
        }
    }

    [Fact]
    public void WindowAndRemoveAdsCallTheJavaSide()
    {
        string log = Log(() => { Module.isAdShowWin(); Module.isAdShowFailed(); Module.isRemoveAds(); });
        Assert.Contains("com.example.sampleuser.myapplication.WindowUtils.addSuspendView()", log);
        Assert.Contains("com.example.sampleuser.myapplication.WindowUtils.hideSuspendView()", log);
        Assert.Contains("com.studio.shell.assist.SDKAssist.onNoAd()", log);
    }

    [Fact]
    public void ThrowNullThrows()
    {
        Assert.Throws<NullReferenceException>(Module.ThrowNull);
    }

    [Fact]
    public void OnlySaveRewardsTheView()
    {
        RewardVideoView view = new GameObject("RewardVideoView").AddComponent<RewardVideoView>();
        Module.InitAndroidCustomAPI();
        // Tests both the direct call and SendMessage to the AndroidCustomAPI object. isRewarded is
        // cleared for each path, so each one must grant "save" by itself.
        Action<string>[] senders = { Module.isAdShow, adtype => GameObject.Find("AndroidCustomAPI").SendMessage("OnRewardCall", adtype) };
        foreach (Action<string> send in senders)
        {
            view.isRewarded = false;
            send("banner");
            Assert.False(view.isRewarded);
            send("save");
            Assert.True(view.isRewarded);
        }
    }
}
