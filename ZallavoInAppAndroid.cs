/*
 * Wraps an in-app purchase Java singleton, fetched once in the static constructor, with calls to
 * start the service, buy an item by id and ask whether one is purchased.
 */
using UnityEngine;

public class ZallavoInAppAndroid
{
	private static AndroidJavaObject _plugin;

	static ZallavoInAppAndroid()
	{
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		using (AndroidJavaClass plugin= new AndroidJavaClass("cn.zallavo.iap.ZallavoInAppPurchase"))
		{
			_plugin = plugin.CallStatic<AndroidJavaObject>("instance");
		}
	}

	public static bool ZallavoIsItemPurchased(string itemId)
	{
		// Off Android no plugin exists, so every item reports as not purchased.
		if (Application.platform != RuntimePlatform.Android) {
			return false;
		}
		return _plugin.Call<bool>("ZallavoIsItemPurchased" , itemId);
	}

	public static void ZallavoInAppBuyItem(string itemId)
	{
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		_plugin.Call("ZallavoInAppBuyItem" , itemId);
	}

	public static void ZallavoInAppStart()
	{
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		_plugin.Call("ZallavoInAppStart");
	}
}
