/*
 * Runs the scene scripts under xUnit and checks them through the shared static fields, object
 * state and captured console output. xUnit builds a new GameTests for each test, so the field
 * initializer loads a fresh scene first. The constructor then resets the flags, mode and score,
 * redirects Console to the StringWriter, and sends Start last.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since the scripts share static state: reset here, then the scene is started.
public class GameTests
{
	GameObject[] scene = Scene.Load ();
	StringWriter log = new StringWriter ();

	public GameTests ()
	{
		admobdemo.clickedReward = admobdemo.getReward = Tooltop.hideTooltip = false;
		MapLoader.Mode = Menu.scorebar = 0;
		Console.SetOut (log);
		Scene.Send (scene, "Start");
	}

	[Fact]
	public void AdsStartUpShowsTheInterstitialThatLoads ()
	{
		// The Start messages appear here only because Console.SetOut runs before Scene.Send in the
		// constructor.
		Assert.Contains ("onAdLoaded", log.ToString ());
		Assert.Contains ("onAdOpened", log.ToString ());
	}

	[Theory]
	[InlineData (1, 95, 3000)]
	[InlineData (0, 45, 4500)]
	[InlineData (2, 45, 3000)]
	public void RewardPaysOnceByModeAndEndsTheHint (int mode, float time, int score)
	{
		MapLoader.Mode = mode;
		MapLoader.time = 45;
		Menu.scorebar = 3000;
		GameObject addon = GameObject.Find ("addon");
		addon.SendMessage ("OnMouseDown");
		Scene.Send (scene, "Update");
		Scene.Send (scene, "Update");
		Assert.False (addon.activeSelf);
		Assert.False (admobdemo.getReward);
		Assert.Equal (time, MapLoader.time);
		Assert.Equal (score, Menu.scorebar);
		Assert.False (GameObject.Find ("Tooltip").activeSelf);
	}

	[Theory]
	[InlineData (1, 50, 5000, "TIME BOOST")]
	[InlineData (1, 51, 5000, null)]
	[InlineData (0, 40, 3000, "SCORE BOOST")]
	[InlineData (0, 40, 2999, null)]
	public void HintShowsFromItsThreshold (int mode, float time, int score, string hint)
	{
		MapLoader.Mode = mode;
		MapLoader.time = time;
		Menu.scorebar = score;
		Scene.Send (scene, "Update");
		Assert.Equal (hint != null, GameObject.Find ("Tooltip").activeSelf);
		if (hint != null)
			Assert.Contains (hint, GameObject.Find ("tooltip-text").GetComponent<TextMesh> ().text);
	}

	[Fact]
	public void HintStaysUpUntilATapHidesItForGood ()
	{
		MapLoader.Mode = 1;
		MapLoader.time = 45;
		GameObject tooltip = GameObject.Find ("Tooltip");
		Scene.Send (scene, "Update");
		MapLoader.time = 100;
		Scene.Send (scene, "Update");
		Assert.True (tooltip.activeSelf);
		tooltip.SendMessage ("OnMouseDown");
		MapLoader.time = 45;
		Scene.Send (scene, "Update");
		Assert.False (tooltip.activeSelf);
	}

	[Fact]
	public void BackButtonLoadsHomeScene ()
	{
		GameObject.Find ("back").SendMessage ("OnMouseDown");
		Assert.Equal ("HomeScene", Application.loadedLevelName);
	}
}
