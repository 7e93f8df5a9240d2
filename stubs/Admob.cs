// Stand-in for the ad plugin: there is no ad network here, so each ad loads, opens and rewards at once.
namespace admob {

	public class Admob {
		public delegate void AdmobEventHandler (string eventName, string msg);
		public event AdmobEventHandler bannerEventHandler, interstitialEventHandler, rewardedVideoEventHandler, nativeBannerEventHandler;

		static Admob instance = new Admob ();

		public static Admob Instance () {
			return instance;
		}

		public void initAdmob (string bannerId, string interstitialId) {
			interstitialEventHandler?.Invoke (AdmobEvent.onAdLoaded, interstitialId);
		}

		public void showInterstitial () {
			interstitialEventHandler?.Invoke ("onAdOpened", "");
		}

		public void showRewardedVideo () {
			rewardedVideoEventHandler?.Invoke ("onRewardedVideoAdOpened", "");
			rewardedVideoEventHandler?.Invoke ("onRewarded", "");
		}
	}

	public class AdmobEvent {
		public const string onAdLoaded = "onAdLoaded";
	}
}
