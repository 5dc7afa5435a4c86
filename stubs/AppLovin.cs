// Stand-in for the AppLovin ad SDK: each call writes one line; no ad is served.
using System;

public class AppLovin {
	public static void InitializeSdk (){
		Console.WriteLine("AppLovin.InitializeSdk");
	}
	public static void ShowInterstitial (){
		Console.WriteLine("AppLovin.ShowInterstitial");
	}
	public static void ShowAd (float x, float y){
		Console.WriteLine("AppLovin.ShowAd " + x + " " + y);
	}
}
