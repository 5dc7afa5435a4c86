using UnityEngine;

public class mobilecoreinit : MonoBehaviour {

	// Use this for initialization
	void Start () {
		AppLovin.InitializeSdk();
		// The SDK is initialised on the line above, before any ad is requested.
		AppLovin.ShowAd (-10000, -40000);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
