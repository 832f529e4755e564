using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Game-over menu drawn only while HeroEngine.guiChe is set; Update also shows ads when
/// chartboostVisibleChe is raised from elsewhere.
/// </summary>
public class Playbutton : MonoBehaviour {

	public GUISkin settingSkin;
	public GUISkin backSkin;
	public GUISkin playSkin;
	public GUISkin leaderboardSkin;
	public GUISkin puppyOnRoad;
	public GUISkin puppy;
	public Texture2D texture;
	public bool chartboostVisible = true;
	public bool unityAdsVisible = false;
	public static bool chartboostVisibleChe = false;
	static System.Action<ShowResult> al;
	// Use this for initialization
	void Awake () {
		if(Advertisement.isSupported)
		{
			Advertisement.allowPrecache = true;
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID",false);
		}else
		{
			Debug.Log("Platform not supported");
		}

	}
	void OnGUI()
	{
		if(HeroEngine.guiChe)
		{
			// The rotation applies to everything drawn after it in this pass, so the box and both
			// buttons tilt 14 degrees around the play button's top centre.
			GUIUtility.RotateAroundPivot(14,new Vector2(Screen.width/2,Screen.height - Screen.height *0.35f));
			GUI.skin = backSkin;
			GUI.Box (new Rect (Screen.width/2- Screen.width*0.6f, Screen.height -Screen.height *0.664f , Screen.width* 1.5f, Screen.height/1.3f), "");
			GUI.skin = playSkin;
			// Half a button side, since buttons are one seventh of screen height. At height 700 a
			// button is 100 wide, play starts at w/2-50 and leaderboard at w/2+70.
			float hD = Screen.height/7f/2f;
			// Resets the shared statics for a new run; clearing guiChe also stops this menu being
			// drawn.
			if(GUI.Button(new Rect(Screen.width/2 -hD, Screen.height - Screen.height *0.35f, Screen.height/7f, Screen.height/7f),""))
			{
				HeroEngine.jumpChe = false;
				CameraMovement.moveCount = 0;
				HeroCollission.gameOverCount = 0;
				HeroEngine.floatingCount = 0;
				HeroEngine.floatingChe = false;
				HeroEngine.startChe = false;
				HeroEngine.guiChe = false;

			}
			GUI.skin = leaderboardSkin;
			if(GUI.Button(new Rect(Screen.width/2 -hD + hD*2.4f, Screen.height - Screen.height *0.35f, Screen.height/7f, Screen.height/7f),""))
			{

			}

		}
	}
	void Update()
	{
		// With Unity ads on, stays true until a Unity ad is shown, so the Chartboost call below
		// repeats every frame while it is set; with them off, it is cleared after one frame.
		if(chartboostVisibleChe)
		{
			if(chartboostVisible)
				ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
			if(unityAdsVisible)
			{
				if(Advertisement.isReady() &&HeroEngine.guiChe )
				{
					ShowOptions showOptions = new ShowOptions();
					showOptions.pause = true;
					showOptions.resultCallback = delegate(ShowResult result) {
						// Finished and skipped results both reload LoadingScene; a failed ad
						// does not.
						if (result != ShowResult.Failed)
						{
							Application.LoadLevel ("LoadingScene");
							
						}
					};
					
					Advertisement.Show(null,showOptions);
					// Cleared only after Show, so an ad that is not ready is tried again next
					// frame.
					chartboostVisibleChe = false;
				}
			}
			else
				chartboostVisibleChe = false;

		}
	}

}
