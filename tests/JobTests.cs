/*
 * Checks the game scripts against the stubs with xUnit: music position surviving a scene change,
 * interstitials counted only on Android, and purchase ownership and results reaching subscribers.
 * xUnit builds a new instance per test, so the constructor resets the platform to Android, but
 * static stub state such as owned items is not reset.
 */
using cn.zallavo.iap;
using UnityEngine;
using Xunit;

public class JobTests
{
	public JobTests ()
	{
		Application.platform = RuntimePlatform.Android;
	}

	[Fact]
	public void MusicKeepsItsPlaceAcrossASceneChange ()
	{
		MusicManager music = new MusicManager ();
		music.Start ();
		music.audio.time = 42.5f;
		music.Update ();
		music.audio.time = 0;
		music.OnLevelWasLoaded (1);
		Assert.Equal (42.5f, music.audio.time);
		Assert.True (music.gameObject.keptOnLoad);
	}

	[Fact]
	public void InterstitialsAreShownOnAndroidOnly ()
	{
		ZallavoAdsAndroid.InitInterstitialAd ();
		ZallavoAdsAndroid.ShowInterstitialAd ();
		Application.platform = RuntimePlatform.WindowsPlayer;
		ZallavoAdsAndroid.ShowInterstitialAd ();
		// The unqualified name used above resolves outside cn.zallavo, while this qualified one
		// reads the stub's static counter, so 1 means the Windows call reached no stub.
		Assert.Equal (1, cn.zallavo.ZallavoAdsAndroid.interstitialsShown);
	}

	[Fact]
	public void PurchasesTellOwnershipAndHandResultsToSubscribers ()
	{
		ZallavoInAppAndroidManager manager = new ZallavoInAppAndroidManager ();
		Assert.True (manager.keptOnLoad);
		ZallavoInAppAndroid.ZallavoInAppStart ();
		ZallavoInAppPurchase.owned.Add ("gems");
		Assert.True (ZallavoInAppAndroid.ZallavoIsItemPurchased ("gems"));
		Assert.False (ZallavoInAppAndroid.ZallavoIsItemPurchased ("noads"));
		// Called before any subscriber is attached, so the captured result comes only from the
		// second purchase.
		ZallavoInAppAndroid.ZallavoInAppBuyItem ("noads");
		string result = null;
		System.Action<string> subscriber = delegate (string message) {
			result = message;
		};
		ZallavoInAppAndroidManager.onInAppPurchaseFinish += subscriber;
		ZallavoInAppAndroid.ZallavoInAppBuyItem ("noads");
		ZallavoInAppAndroidManager.onInAppPurchaseFinish -= subscriber;
		Assert.Equal ("noads not paid", result);
		Application.platform = RuntimePlatform.WindowsPlayer;
		Assert.False (ZallavoInAppAndroid.ZallavoIsItemPurchased ("gems"));
	}
}
