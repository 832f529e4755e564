/*
 * Checks the ad flow by reading the log output. Each test's constructor empties the scene and
 * points the console, which Debug.Log writes to, at a fresh StringWriter. Dispose puts the console
 * back and resets isSupported and the two menu flags. The tests build a GoogleMobileAdsDemoScript
 * or a Playbutton, run one or two frames and match the logged lines.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdsTests : IDisposable
{
	StringWriter output = new StringWriter();
	TextWriter console = Console.Out;

	public AdsTests()
	{
		Host.Scene.Clear();
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		Advertisement.isSupported = true;
		HeroEngine.guiChe = Playbutton.chartboostVisibleChe = false;
	}

	[Fact]
	public void TheDemoShowsATopBannerAndTheInterstitialOnceLoaded()
	{
		new GameObject("ads").AddComponent<GoogleMobileAdsDemoScript>();
		Host.Frame();
		string log = output.ToString();
		Assert.Contains("Ad requested for YOUR_BANNER_AD_UNIT_ID: test devices SIMULATOR, 0123456789ABCDEF0123456789ABCDEF; keywords game; gender Male", log);
		// KeyValuePair's ToString gives [key, value], and that is how string.Join prints the
		// extras.
		Assert.Contains("child-directed False; extras [color_bg, 9B30FF]", log);
		Assert.Contains("Banner YOUR_BANNER_AD_UNIT_ID 320x50 at Top shown", log);
		Assert.Contains("Banner YOUR_BANNER_AD_UNIT_ID destroyed", log);
		// Carriage returns are stripped so the match holds whatever newline WriteLine uses; the
		// order shows opened, closing and closed firing at once after the show.
		Assert.Contains("Interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown\nHandleInterstitialOpened event received\nHandleInterstitialClosing event received\nHandleInterstitialClosed event received", log.Replace("\r", ""));
	}

	[Fact]
	public void ABannerWithoutAnAdUnitFailsToLoad()
	{
		GoogleMobileAdsDemoScript demo = new GameObject("ads").AddComponent<GoogleMobileAdsDemoScript>();
		// With an empty ad unit id, the client fires AdFailedToLoad with "No ad unit id" and
		// returns before marking anything loaded.
		BannerView banner = new BannerView("", AdSize.Banner, AdPosition.Bottom);
		banner.AdFailedToLoad += demo.HandleAdFailedToLoad;
		banner.LoadAd(new AdRequest.Builder().Build());
		Assert.Contains("HandleFailedToReceiveAd event received with message: No ad unit id", output.ToString());
	}

	[Fact]
	public void GameOverShowsChartboostThenTheUnityAdOnceTheMenuIsUp()
	{
		Playbutton menu = new GameObject("menu").AddComponent<Playbutton>();
		menu.unityAdsVisible = true;
		// Cleared so that a level loaded by an earlier test cannot satisfy the LoadingScene
		// assert.
		Application.loadedLevelName = "";
		Playbutton.chartboostVisibleChe = true;
		Host.Frame();
		Assert.Contains("Chartboost interstitial at Default", output.ToString());
		Assert.DoesNotContain("Unity ad shown", output.ToString());
		Assert.True(Playbutton.chartboostVisibleChe);
		HeroEngine.guiChe = true;
		Host.Frame();
		Assert.Contains("Unity ad shown", output.ToString());
		Assert.Equal("LoadingScene", Application.loadedLevelName);
		Assert.False(Playbutton.chartboostVisibleChe);
	}

	[Fact]
	public void GameOverWithUnityAdsOffShowsChartboostOnce()
	{
		new GameObject("menu").AddComponent<Playbutton>();
		Playbutton.chartboostVisibleChe = true;
		Host.Frame();
		Host.Frame();
		// Exactly one Chartboost line across both frames, with the flag clear afterwards.
		Assert.Single(output.ToString().Split('\n'), line => line.Contains("Chartboost interstitial"));
		Assert.False(Playbutton.chartboostVisibleChe);
	}

	[Fact]
	public void AwakeOnAnUnsupportedPlatformOnlyLogs()
	{
		Advertisement.isSupported = false;
		new GameObject("menu").AddComponent<Playbutton>();
		// AddComponent on an object in the scene sends Awake at once, so no frame is needed; Trim
		// drops the newline that WriteLine adds.
		Assert.Equal("Platform not supported", output.ToString().Trim());
	}
}
