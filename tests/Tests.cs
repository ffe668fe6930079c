using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, as the stand-ins keep static state.
public class Tests {
	StringWriter output = new StringWriter ();

	public Tests () {
		Console.SetOut (output);
	}

	/// <summary>
	/// Finds only non-public instance methods and passes no arguments; a public or missing method
	/// leaves GetMethod null, so Invoke throws.
	/// </summary>
	static void Call (MonoBehaviour script, string name) {
		script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, null);
	}

	[Fact]
	public void AdsShowTheBannerAtTheBottomAndTheMenuHidesIt () {
		Call (new ZaldadexAdsScript (), "Awake");
		Assert.True (AdsManager.SharedObject ().bannerShown);
		Assert.Contains ("at bottom", output.ToString ());
		Call (new MainHideBanner (), "Start");
		Assert.False (AdsManager.SharedObject ().bannerShown);
	}

	[Fact]
	public void SoundButtonsSetTheVolume () {
		mainmenu menu = new mainmenu ();
		menu.soundOnButtonMethod ();
		Assert.Equal (0, AudioListener.volume);
		Assert.Equal ("off", PlayerPrefs.GetString ("isVolume"));
		menu.soundOffButtonMethod ();
		Assert.Equal (1, AudioListener.volume);
		Assert.Equal ("on", PlayerPrefs.GetString ("isVolume"));
	}

	[Fact]
	public void EscapeTogglesTheQuitDialogMoreOpensTheStoreAndYesQuits () {
		mainmenu menu = new mainmenu ();
		menu.quitdialog = new GameObject ();
		Input.keyDown = KeyCode.Escape;
		Call (menu, "Update");
		Assert.True (menu.quitdialog.activeSelf);
		Call (menu, "Update");
		Assert.False (menu.quitdialog.activeSelf);
		Input.keyDown = KeyCode.None;
		menu.quitdia ();
		Assert.True (menu.quitdialog.activeSelf);
		menu.no ();
		Assert.False (menu.quitdialog.activeSelf);
		menu.more ();
		Assert.Contains ("market://search?q=pub:Zaldadex", output.ToString ());
		menu.yes ();
		Assert.False (Application.isPlaying);
	}

	[Fact]
	public void HighScoresAreListedBestFirstAndOnlyTheBestTen () {
		HighScore table = new HighScore ();
		table.SaveHighScore ("Ann", 120);
		table.SaveHighScore ("Bob", 80);
		table.SaveHighScore ("Cy", 200);
		Call (table, "Start");
		// Scores 200, 120 and 80 must print Cy, Ann and Bob in that order, one per line.
		Assert.Matches ("Cy .*\n.*Ann .*\n.*Bob ", output.ToString ());
		// Eight ties at 100 bring the table to eleven entries, so the lowest, Bob's 80, drops out
		// of the ten.
		for (int i = 1; i <= 8; i++)
			table.SaveHighScore ("P" + i, 100);
		output.GetStringBuilder ().Clear ();
		Call (table, "Start");
		Assert.Contains ("P8 ", output.ToString ());
		Assert.DoesNotContain ("Bob ", output.ToString ());
	}
}
