/*
 * Shows the dog picked by SaveManager.dogtype and, every 2.3 seconds, lowers the shared food, toy,
 * bath and sleep values in SaveManager by one each, stopping at zero, then rewrites the four
 * percent labels.
 */
using UnityEngine;

public class farmscript : MonoBehaviour {
	public TextMesh foodpercent, toypercent, bathpercent,sleeppercent;
	public GameObject dog0, dog1, dog2, dog3, dog4;
	void displaydata () {
		foodpercent.text = SaveManager.foodpercentage + "%";
			toypercent.text = SaveManager.toypercentage + "%";
			bathpercent.text = SaveManager.bathpercentage + "%";
			sleeppercent.text = SaveManager.sleeppercentage + "%";
	}
	void reducepercent()
	{
		// Each value drops by one per tick and is pulled back to 0, so 1 goes to 0 and then stays
		// 0.
		SaveManager.foodpercentage--;
		if (SaveManager.foodpercentage < 0) {
			SaveManager.foodpercentage=0;
			}
	SaveManager.toypercentage--;
		if (SaveManager.toypercentage < 0) {
			SaveManager.toypercentage=0;
			}
	SaveManager.bathpercentage--;
		if (SaveManager.bathpercentage < 0) {
			SaveManager.bathpercentage=0;
			}
	SaveManager.sleeppercentage--;
		if (SaveManager.sleeppercentage < 0) {
			SaveManager.sleeppercentage=0;
			}
		displaydata();
		}
	// Use this for initialization
	void Start () {
		AppLovin.InitializeSdk();
		AppLovin.ShowInterstitial();
		// Hiding all five first means only the dogtype match shows; a dogtype outside 0 to 4 shows
		// none.
		dog0.SetActive(false);
 		 dog1.SetActive(false);
 		 dog2.SetActive(false);
 		 dog3.SetActive(false);
 		 dog4.SetActive(false);
 
 		  if (SaveManager.dogtype == 0) {
 			   dog0.SetActive(true);
 			   }
 		 if (SaveManager.dogtype == 1) {
 			   dog1.SetActive(true);
 			   }
 		 if (SaveManager.dogtype == 2) {
 			   dog2.SetActive(true);
 			   }
 		 if (SaveManager.dogtype == 3) {
 			   dog3.SetActive(true);
 			   }
 		 if (SaveManager.dogtype == 4) {
 			   dog4.SetActive(true);
 			   }
		displaydata();
		// The first tick comes after 2.3 seconds, so a value of 100 reaches 0 after about 230
		// seconds.
		InvokeRepeating("reducepercent", 2.3f, 2.3f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
