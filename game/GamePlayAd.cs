/*
 * Initializes mobile ads and requests one interstitial at start. It shows that ad on the first
 * frame it is loaded while play is paused with timeScale at zero.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class GamePlayAd : MonoBehaviour
{

	InterstitialAd interstitial;

	/// <summary>
	/// Limits this component to one showing of the ad, since no new ad is requested after it.
	/// </summary>
	bool adShown;
	void Start ()
	{
		string appId = "ca-app-pub-0000000000000000~0000000000";

		MobileAds.Initialize (appId);


		adShown = false;
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		interstitial = new InterstitialAd (adUnitId);
		AdRequest req = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (req);

	}

	void Update ()
	{
		if (interstitial.IsLoaded () && !adShown && Time.timeScale == 0) {
			adShown = true;
			interstitial.Show ();
		}

	}
}
