/*
 * Holds six ad events and raises them through explicit IAdListener methods, so only code that
 * holds the object as an IAdListener, such as an ad client, can fire them; other code can only
 * subscribe. Each Fire method does nothing when no handler is attached and passes this listener as
 * the sender. Only the failure event carries data: its message, wrapped in
 * AdFailedToLoadEventArgs.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// The ad events of a banner or an interstitial, each raised by its Fire method.
	/// </summary>
	public abstract class AdListener : IAdListener
	{
		public event EventHandler<EventArgs> AdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		public event EventHandler<EventArgs> AdOpened;
		public event EventHandler<EventArgs> AdClosing;
		public event EventHandler<EventArgs> AdClosed;
		public event EventHandler<EventArgs> AdLeftApplication;

		void IAdListener.FireAdLoaded()
		{
			if (AdLoaded != null)
				AdLoaded(this, EventArgs.Empty);
		}

		void IAdListener.FireAdFailedToLoad(string message)
		{
			if (AdFailedToLoad != null)
				AdFailedToLoad(this, new AdFailedToLoadEventArgs { Message = message });
		}

		void IAdListener.FireAdOpened()
		{
			if (AdOpened != null)
				AdOpened(this, EventArgs.Empty);
		}

		void IAdListener.FireAdClosing()
		{
			if (AdClosing != null)
				AdClosing(this, EventArgs.Empty);
		}

		void IAdListener.FireAdClosed()
		{
			if (AdClosed != null)
				AdClosed(this, EventArgs.Empty);
		}

		void IAdListener.FireAdLeftApplication()
		{
			if (AdLeftApplication != null)
				AdLeftApplication(this, EventArgs.Empty);
		}
	}
}
