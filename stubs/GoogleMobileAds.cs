/*
 * Stand-in for the mobile ad SDK (namespaces GoogleMobileAds and GoogleMobileAds.Api), an ad
 * service these machines can't reach. An interstitial loads at once with no network, and showing
 * it reports "ad: " with its ad unit id.
 */
using UnityEngine;

namespace GoogleMobileAds.Api {

	public static class MobileAds {
		public static void Initialize (string appId) {
		}
	}

	public class AdRequest {
		public class Builder {
			public AdRequest Build () {
				return new AdRequest ();
			}
		}
	}

	public class InterstitialAd {
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd (string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) {
			loaded = true;
		}

		public bool IsLoaded () {
			return loaded;
		}

		public void Show () {
			Host.Report ("ad: " + adUnitId);
		}
	}
}
