// Stand-in for the Google ads service on the device: a load succeeds for any ad unit id but an
// empty one, and a shown interstitial is dismissed at once.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds
{
	internal class GoogleMobileAdsClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
	{
		IAdListener listener;
		string adUnitId;
		string placement = "";
		bool loaded;

		public GoogleMobileAdsClient(IAdListener listener)
		{
			this.listener = listener;
		}

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			placement = " " + adSize.Width + "x" + adSize.Height + " at " + position;
		}

		public void CreateInterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("Ad requested for " + adUnitId + ": test devices " + string.Join(", ", request.TestDevices)
				+ "; keywords " + string.Join(", ", request.Keywords) + "; gender " + request.Gender
				+ "; birthday " + request.Birthday + "; child-directed " + request.TagForChildDirectedTreatment
				+ "; extras " + string.Join(", ", request.Extras));
			if (string.IsNullOrEmpty(adUnitId))
			{
				listener.FireAdFailedToLoad("No ad unit id");
				return;
			}
			loaded = true;
			listener.FireAdLoaded();
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void ShowBannerView()
		{
			Debug.Log("Banner " + adUnitId + placement + " shown");
		}

		public void ShowInterstitial()
		{
			Debug.Log("Interstitial " + adUnitId + " shown");
			listener.FireAdOpened();
			listener.FireAdClosing();
			listener.FireAdClosed();
		}

		/// <summary>
		/// Hides nothing here, unlike the real plugin's client, which hides the banner.
		/// </summary>
		public void HideBannerView()
		{
		}

		public void DestroyBannerView()
		{
			Debug.Log("Banner " + adUnitId + " destroyed");
		}

		/// <summary>
		/// Frees nothing here, unlike the real plugin's client, which destroys the interstitial.
		/// </summary>
		public void DestroyInterstitial()
		{
		}
	}
}
