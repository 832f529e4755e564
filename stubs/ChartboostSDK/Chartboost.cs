// Stand-in for the Chartboost ad service: an interstitial only logs its location.
using UnityEngine;

namespace ChartboostSDK
{
	public enum CBLocation
	{
		Default
	}

	public static class Chartboost
	{
		public static void showInterstitial(CBLocation location)
		{
			Debug.Log("Chartboost interstitial at " + location);
		}
	}
}
