/*
 * xUnit tests for the static game settings, the shared preference object and the waypoint gizmo,
 * checked through PlayerPrefs, its tab-separated file and Gizmos.color. All tests share the same
 * static fields and preference dictionary.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Removes any saved preferences file before the first test, so no values from an earlier run
	/// are loaded.
	/// </summary>
	static GameTests() => File.Delete("PlayerPrefs.txt");

	[Fact]
	public void RestoreButtonIsDisabledOnlyWhenAdsRemovedAndUnlocked()
	{
		// Turning ads off alone must leave the button enabled; the "unlocked" flag is also needed.
		GameConstants.DisableAds();
		Assert.False(GameConstants.isRestoreButtonDisabled());
		PlayerPrefs.SetInt("unlocked", 1);
		Assert.True(GameConstants.isRestoreButtonDisabled());
	}

	[Fact]
	public void DisableAdsSavesTheFlagAndTurnsAdsOff()
	{
		GameConstants.DisableAds();
		Assert.Equal(1, PlayerPrefs.GetInt("removeads"));
		// Finding the line on disk shows that DisableAds also saved.
		Assert.Contains("removeads\t1", File.ReadAllLines("PlayerPrefs.txt"));
		Assert.False(GameConstants.isAdsEnabled);
	}

	[Fact]
	public void ResetClearsTheRunAndKeepsProgress()
	{
		Assert.Equal(GameMode.CareerMode, GameConstants.CurrentGameMode);
		GameConstants.isGameOver = GameConstants.isCrashed = GameConstants.isGamePaused = GameConstants.isMissionFailed = true;
		GameConstants.totalCoins = 5;
		GameConstants.levelNo = 3;
		GameConstants.totalCash = 7;
		// Reset must clear the run flags and coins but keep levelNo and totalCash.
		GameConstants.Reset();
		Assert.False(GameConstants.isGameOver || GameConstants.isCrashed || GameConstants.isGamePaused || GameConstants.isMissionFailed);
		Assert.Equal(0, GameConstants.totalCoins);
		Assert.Equal(3, GameConstants.levelNo);
		Assert.Equal(7, GameConstants.totalCash);
		Assert.Equal(GameMode.CareerMode, GameConstants.CurrentGameMode);
	}

	[Fact]
	public void FirstSharedInstanceResetsPreferencesOnce()
	{
		PlayerPrefs.SetInt("ad_flag", 1);
		// The file is deleted, so the "ad_flag\t0" line found below can only come from a save
		// during sharedInstance.
		File.Delete("PlayerPrefs.txt");
		var prefs = UserPrefs.sharedInstance();
		Assert.Equal(0, PlayerPrefs.GetInt("ad_flag"));
		Assert.Equal(0, PlayerPrefs.GetInt("rateus"));
		Assert.Contains("ad_flag\t0", File.ReadAllLines("PlayerPrefs.txt"));
		// The second call must return the same object without resetting again, so rateus stays 1.
		PlayerPrefs.SetInt("rateus", 1);
		Assert.Same(prefs, UserPrefs.sharedInstance());
		Assert.Equal(1, PlayerPrefs.GetInt("rateus"));
	}

	[Fact]
	public void WaypointGizmoIsYellow()
	{
		new DrawWaypoints().OnDrawGizmos();
		Assert.Equal(Color.yellow, Gizmos.color);
	}
}
