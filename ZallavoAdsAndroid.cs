/*
 * Forwards interstitial ad calls to a Java singleton fetched once through its static instance
 * method; off Android every call does nothing.
 */
using UnityEngine;

public class ZallavoAdsAndroid
{
	private static AndroidJavaObject _plugin;

	static ZallavoAdsAndroid()
	{
		// Off Android, _plugin stays null, which is why each method checks the platform first.
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		using (AndroidJavaClass plugin= new AndroidJavaClass("cn.zallavo.ZallavoAdsAndroid"))
		{
			_plugin = plugin.CallStatic<AndroidJavaObject>("instance");
		}
	}
	
	public static void InitInterstitialAd()
	{
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		_plugin.Call ("InitInterstitialAd");
	}

	public static void ShowInterstitialAd()
	{
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		_plugin.Call("ShowInterstitialAd");
	}
}
