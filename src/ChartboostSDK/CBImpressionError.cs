using UnityEngine;
namespace ChartboostSDK
{
	/// <summary>
	/// ImpressionAlreadyVisible is fixed at 8, so no member has value 7. Later members count on
	/// from 9, up to ErrorDisplayingView at 18. Inserting a member earlier shifts every value after
	/// it.
	/// </summary>
	public enum CBImpressionError
	{
		Internal,                          ///Internal error. Check for any integration errors.
		InternetUnavailable,       ///No internet connection available when trying to display an impression.
		TooManyConnections,        ///More than 10 concurrent requests on a single impression.
		WrongOrientation,          ///Wrong orientation requested to display an impression.
		FirstSessionInterstitialsDisabled, ///All impression are disabled for the first session.
		NetworkFailure,                    ///Network failure when trying to load an impression.
		NoAdFound,                         ///No ad returned for the particular impression.
		ImpressionAlreadyVisible = 8, ///An impression is already visible and hence cannot display another impression.
		NoHostActivity,                    ///No Activity found to host a Chartboost view.
		UserCancellation,                  ///User explicitly cancelled the impression (Back button or touched outside)
		InvalidLocation,                   ///No impression exist for the provided location
		VideoUnAvailable,          ///No impression exist with video as the asset type
		VideoIdMissing,            ///Video asset missing on remote server
		ErrorPlayingVideo,         ///Video could not be played by the platform.
		InvalidResponse,           ///Invalid response from the server.
		AssetsDownloadFailure,             ///Asset failed to download.
		ErrorCreatingView,         ///Chartboost fails to create view for current impression.
		ErrorDisplayingView        ///Chartboost fails to display view on the screen.
	}
}
