// Plain stand-ins for the Java ads and billing plugins: no ad network and no store behind them.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace cn.zallavo
{
	public class ZallavoAdsAndroid : AndroidJavaObject
	{
		public static int interstitialsShown;

		public static AndroidJavaObject instance ()
		{
			return new ZallavoAdsAndroid ();
		}

		public void InitInterstitialAd ()
		{
			Console.WriteLine ("interstitial ad loaded");
		}

		public void ShowInterstitialAd ()
		{
			interstitialsShown++;
			Console.WriteLine ("interstitial ads shown: " + interstitialsShown);
		}
	}
}

namespace cn.zallavo.iap
{
	public class ZallavoInAppPurchase : AndroidJavaObject
	{
		public static List<string> owned = new List<string> ();

		public static AndroidJavaObject instance ()
		{
			return new ZallavoInAppPurchase ();
		}

		public bool ZallavoIsItemPurchased (string itemId)
		{
			return owned.Contains (itemId);
		}

		public void ZallavoInAppStart ()
		{
			Send ("onInAppPurchaseInitFinishEvent", "started");
		}

		public void ZallavoInAppBuyItem (string itemId)
		{
			Send ("onInAppPurchaseEvent", itemId + " not paid");
		}

		private static void Send (string methodName, string message)
		{
			foreach (MonoBehaviour script in MonoBehaviour.scripts) {
				MethodInfo method = script.GetType ().GetMethod (methodName);
				if (method != null) {
					method.Invoke (script, new object[] { message });
				}
			}
		}
	}
}
