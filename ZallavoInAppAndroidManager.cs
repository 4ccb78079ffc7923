/*
 * Relays purchase result messages from its callback method to static subscribers of
 * onInAppPurchaseFinish, and survives scene loads.
 */
using UnityEngine;

public class ZallavoInAppAndroidManager : MonoBehaviour {

	void Awake(){
		DontDestroyOnLoad (this);
	}

	public void onInAppPurchaseInitFinishEvent(string message){
	}

	public void onInAppPurchaseEvent(string message){

		print ("in app call back : " + message);

		// Invoking an event with no subscribers would throw.
		if (onInAppPurchaseFinish != null) {
			onInAppPurchaseFinish (message);
		}
	}

	public static event System.Action<string> onInAppPurchaseFinish;
}
