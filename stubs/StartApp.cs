// Stand-in for the StartApp ad SDK: each call writes one line; no ad is served.
using System;

namespace StartApp {
	public class StartAppWrapper {
		public static void loadAd (){
			Console.WriteLine("StartAppWrapper.loadAd");
		}
		public static void showAd (){
			Console.WriteLine("StartAppWrapper.showAd");
		}
	}
}
