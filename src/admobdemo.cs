/*
 * Sets up the Admob singleton on Start, attaching handlers for four ad event types before
 * initializing with two ad unit IDs. Interstitials are shown as soon as one finishes loading.
 * Rewarded-video events only set static flags for other scripts to read, and the banner handlers
 * only log.
 */
using UnityEngine;
using admob;

public class admobdemo : MonoBehaviour
{


	private Admob ad;
	public static bool clickedReward;

	// Use this for initialization
	void Start ()
	{
		initAdmob ();

	}

	void Update ()
	{
		
	}

	private void initAdmob ()
	{ 
		ad = Admob.Instance ();
		//register event
		ad.bannerEventHandler += new Admob.AdmobEventHandler (onBannerEvent);
		ad.interstitialEventHandler += new Admob.AdmobEventHandler (onInterstitialEvent);
		ad.rewardedVideoEventHandler += new Admob.AdmobEventHandler (onRewardedVideoEvent);
		ad.nativeBannerEventHandler += new Admob.AdmobEventHandler (onNativeBannerEvent);
		// Handlers are attached before initialization, so they are already in place when the
		// plugin starts raising events.
		ad.initAdmob ("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY");


	}

	public static bool getReward = false;
	void onInterstitialEvent (string eventName, string msg)
	{
		Debug.Log ("handler onAdmobEvent---" + eventName + "   " + msg);
		if (eventName == AdmobEvent.onAdLoaded) {
			Admob.Instance ().showInterstitial ();

		}
	}

	void onBannerEvent (string eventName, string msg)
	{
		Debug.Log ("handler onAdmobBannerEvent---" + eventName + "   " + msg);

	}

	void onRewardedVideoEvent (string eventName, string msg)
	{
		Debug.Log ("handler onRewardedVideoEvent---" + eventName + "  rewarded: " + msg);
		if (eventName == "onRewarded") {
			// Stays true until a reader resets it; addonClick clears it after granting the bonus.
			getReward = true;
			
		}
		// Set when the video opens, before any reward is earned, so it can be true even when
		// getReward never becomes true.
		if (eventName == "onRewardedVideoAdOpened") {
			clickedReward = true;
		}

	}

	void onNativeBannerEvent (string eventName, string msg)
	{
		Debug.Log ("handler onAdmobNativeBannerEvent---" + eventName + "   " + msg);
	}
}
