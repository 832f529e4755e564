/*
 * Sample Unity component that builds a banner and an interstitial from placeholder ad unit ids,
 * hooks each of their events to handlers, and loads both with the same targeted request. Awake
 * requests both ads, and Start requests the banner again, so the banner made in Awake is destroyed
 * and replaced. The interstitial is shown as soon as its loaded event fires, through
 * ShowInterstitial, which shows it only when IsLoaded reports true.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	private BannerView bannerView;
	private InterstitialAd interstitial;

	void Awake()
	{
		this.RequestBanner();
		this.RequestInterstitial();
	}

	void Start()
	{
		this.RequestBanner();
	}

	/// <summary>
	/// Subscribes all six banner handlers before loading, so no event from this request is missed.
	/// Show is called straight after LoadAd, without waiting for the loaded event.
	/// </summary>
	private void RequestBanner()
	{
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

		// Destroy the banner of an earlier request before it is replaced.
		if (this.bannerView != null)
			this.bannerView.Destroy();
		// Create a 320x50 banner at the top of the screen.
		this.bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
		// Register for ad events.
		this.bannerView.AdLoaded += this.HandleAdLoaded;
		this.bannerView.AdFailedToLoad += this.HandleAdFailedToLoad;
		this.bannerView.AdOpened += this.HandleAdOpened;
		this.bannerView.AdClosing += this.HandleAdClosing;
		this.bannerView.AdClosed += this.HandleAdClosed;
		this.bannerView.AdLeftApplication += this.HandleAdLeftApplication;
		// Load a banner ad.
		this.bannerView.LoadAd(this.createAdRequest());
		this.bannerView.Show();
	}

	/// <summary>
	/// Only starts loading. Display happens later, from HandleInterstitialLoaded, once the loaded
	/// event arrives.
	/// </summary>
	private void RequestInterstitial()
	{
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

		// Create an interstitial.
		this.interstitial = new InterstitialAd(adUnitId);
		// Register for ad events.
		this.interstitial.AdLoaded += this.HandleInterstitialLoaded;
		this.interstitial.AdFailedToLoad += this.HandleInterstitialFailedToLoad;
		this.interstitial.AdOpened += this.HandleInterstitialOpened;
		this.interstitial.AdClosing += this.HandleInterstitialClosing;
		this.interstitial.AdClosed += this.HandleInterstitialClosed;
		this.interstitial.AdLeftApplication += this.HandleInterstitialLeftApplication;
		// Load an interstitial ad.
		this.interstitial.LoadAd(this.createAdRequest());
	}

	// Returns an ad request with custom ad targeting.
	private AdRequest createAdRequest()
	{
		// A fresh request is built on every call, and both the banner and the interstitial use it,
		// so a change here alters targeting for both. The two AddTestDevice entries mark requests
		// from the simulator and from that device id as test traffic.
		return new AdRequest.Builder()
			.AddTestDevice("SIMULATOR")
				.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
				.AddKeyword("game")
				.SetGender(Gender.Male)
				.SetBirthday(new DateTime(1985, 1, 1))
				.TagForChildDirectedTreatment(false)
				.AddExtra("color_bg", "9B30FF")
				.Build();
	}

	/// <summary>
	/// If the ad is not loaded yet, this only logs, and nothing here retries later.
	/// </summary>
	private void ShowInterstitial()
	{
		if (this.interstitial.IsLoaded())
		{
			this.interstitial.Show();
		}
		else
		{
			print("Interstitial is not ready yet.");
		}
	}

	/// <summary>
	/// Left empty, since RequestBanner already calls Show without waiting for this event.
	/// </summary>
	public void HandleAdLoaded(object sender, EventArgs args)
	{
	}

	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleFailedToReceiveAd event received with message: "
			+ args.Message);
	}

	public void HandleAdOpened(object sender, EventArgs args)
	{
		print("HandleAdOpened event received");
	}

	void HandleAdClosing(object sender, EventArgs args)
	{
		print("HandleAdClosing event received");
	}

	public void HandleAdClosed(object sender, EventArgs args)
	{
		print("HandleAdClosed event received");
	}

	public void HandleAdLeftApplication(object sender, EventArgs args)
	{
		print("HandleAdLeftApplication event received");
	}

	/// <summary>
	/// Chains display directly to loading, so the interstitial appears as soon as it is ready.
	/// </summary>
	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		ShowInterstitial();
	}

	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleInterstitialFailedToLoad event received with message: "
			+ args.Message);
	}

	public void HandleInterstitialOpened(object sender, EventArgs args)
	{
		print("HandleInterstitialOpened event received");
	}

	void HandleInterstitialClosing(object sender, EventArgs args)
	{
		print("HandleInterstitialClosing event received");
	}

	public void HandleInterstitialClosed(object sender, EventArgs args)
	{
		print("HandleInterstitialClosed event received");
	}

	public void HandleInterstitialLeftApplication(object sender, EventArgs args)
	{
		print("HandleInterstitialLeftApplication event received");
	}
}
