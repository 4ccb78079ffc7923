/*
 * Runs the game scripts once with the platform set to Android: it sets the music time, calls
 * Update, zeroes the time and prints it after OnLevelWasLoaded, then drives the interstitial ad
 * and in-app purchase calls.
 */
using System;
using UnityEngine;

// Plays the engine's part on an Android device.
static class Program
{
	static void Main ()
	{
		Application.platform = RuntimePlatform.Android;
		MusicManager music = new MusicManager ();
		music.Start ();
		music.audio.time = 42.5f;
		music.Update ();
		music.audio.time = 0;
		music.OnLevelWasLoaded (1);
		Console.WriteLine ("music at " + music.audio.time + " s after the scene change");

		ZallavoAdsAndroid.InitInterstitialAd ();
		ZallavoAdsAndroid.ShowInterstitialAd ();
		new ZallavoInAppAndroidManager ();
		ZallavoInAppAndroid.ZallavoInAppStart ();
		Console.WriteLine ("noads owned: " + ZallavoInAppAndroid.ZallavoIsItemPurchased ("noads"));
		ZallavoInAppAndroid.ZallavoInAppBuyItem ("noads");
	}
}
