/*
 * Drives Host.Main through redirected console streams and checks what it prints and what it leaves
 * in SaveManager and Application. Run feeds the given lines as standard input, captures every
 * write, and returns the text once the input ends. SaveManager, Application and Time are static,
 * so their values carry from one line or test to the next.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	static string Run (string input){
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Host.Main();
		return output.ToString();
	}

	[Fact]
	public void PickupsMarkTheItemAndRaiseTheChosenNeedUpTo100 (){
		SaveManager.optiontype = 2;
		SaveManager.toypercentage = 99;
		SaveManager.foodpercentage = 5;
		Assert.Contains("Destroy click", Run("click 3\nclick 6"));
		Assert.Equal(1, SaveManager.en3);
		Assert.Equal(1, SaveManager.en6);
		// With optiontype 2 the toy need is the one raised: 99 goes up but stops at the cap of
		// 100, while food, not chosen, stays at 5.
		Assert.Equal(100, SaveManager.toypercentage);
		Assert.Equal(5, SaveManager.foodpercentage);
	}

	[Fact]
	public void ChoosingAnActivityLoadsOneOfItsMiniGames (){
		Run("click 15");
		Assert.Equal(3, SaveManager.optiontype);
		Assert.InRange(Application.loadedLevel, 7, 9);
	}

	[Fact]
	public void FinishingKeepsTheChosenNeedAndRoundsTheOthersDownTo80Percent (){
		SaveManager.optiontype = 4;
		SaveManager.foodpercentage = 99;
		SaveManager.toypercentage = 3;
		SaveManager.bathpercentage = 7;
		SaveManager.sleeppercentage = 77;
		Assert.Contains("LoadLevel 13", Run("click 17"));
		// Sleep, option 4, keeps its 77; each other need is cut to 80 percent and floored: 99
		// gives 79.2 and then 79, 3 gives 2.4 and then 2, and 7 gives 5.6 and then 5.
		Assert.Equal(79, SaveManager.foodpercentage);
		Assert.Equal(2, SaveManager.toypercentage);
		Assert.Equal(5, SaveManager.bathpercentage);
		Assert.Equal(77, SaveManager.sleeppercentage);
	}

	[Fact]
	public void ChoosingADogOpensTheFarm (){
		Assert.Contains("LoadLevel 13", Run("click 21"));
		Assert.Equal(3, SaveManager.dogtype);
	}

	[Fact]
	public void ScreensLoadTheirLevels (){
		string output = Run("click 7\nclick 25\nclick 27\nclick 8");
		Assert.Contains("StartAppWrapper.showAd\nStartAppWrapper.loadAd\nAppLovin.InitializeSdk\nAppLovin.ShowInterstitial\nLoadLevel 1\n", output);
		Assert.Contains("LoadLevel 17\nLoadLevel 0\n", output);
		Assert.InRange(Application.loadedLevel, 1, 15);
	}

	[Fact]
	public void StoreLinksOpenAndTheInterstitialShows (){
		string output = Run("click 24\nclick 12");
		Assert.Equal("OpenURL https://play.google.com/store/apps/details?id=com.mine.tankcraft\nAppLovin.InitializeSdk\nAppLovin.ShowInterstitial\n", output);
	}

	[Fact]
	public void TheFarmShowsTheDogAndItsNeedsFallingToNoLessThan0 (){
		SaveManager.dogtype = 1;
		SaveManager.foodpercentage = 1;
		SaveManager.toypercentage = 60;
		string output = Run("farm 5");
		Assert.Contains("dog1 shown", output);
		Assert.DoesNotContain("dog0 shown", output);
		// Over five seconds toy shows 60 and then 58 but never 57, and food stops at 0 rather than
		// going below it.
		Assert.Contains("food 1%\ntoy 60%", output);
		Assert.Contains("food 0%\ntoy 58%", output);
		Assert.DoesNotContain("toy 57%", output);
		Assert.Equal(0, SaveManager.foodpercentage);
	}

	[Fact]
	public void TheBannerShows (){
		Assert.Equal("AppLovin.InitializeSdk\nAppLovin.ShowAd -10000 -40000\n", Run("banner"));
	}

	[Fact]
	public void SamplesMoveAndTurnOutAndBack (){
		string[] lines = Run("move 1.1\nmove 2.1\nrotate 0.9").Split('\n');
		// Time.time carries over between lines, but each tween counts from its own Start, so the
		// three samples run 1.1, 2.1 and 0.9 seconds; the last argument sets the precision to 2
		// decimal places.
		Assert.Equal(2, float.Parse(lines[0].Split(' ')[2]), 2);
		Assert.Equal(0, float.Parse(lines[1].Split(' ')[2]), 2);
		Assert.Equal(45, float.Parse(lines[2].Split(' ')[2]), 2);
	}

	[Fact]
	public void SampleInfoOpensTheSiteOnlyWhenItsButtonIsClicked (){
		Assert.DoesNotContain("OpenURL", Run("info"));
		Assert.EndsWith("visit:\nhttp://itween.pixelplacement.com\nOpenURL http://itween.pixelplacement.com\n", Run("info http://itween.pixelplacement.com"));
	}
}
