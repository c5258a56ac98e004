/*
 * Holds game state as static fields shared across the program, plus helpers for the ad-removal
 * flags in PlayerPrefs. DisableAds stores "removeads" and clears isAdsEnabled. Reset clears only
 * the per-run flags and coins, keeping cash, level and mode.
 */
using System;
using UnityEngine;

public static class GameConstants
{
	// Preferences and Flags
	public static string remove_Ads_Preference_Tag = "showAds";
	public static string string_Tag_For_InApp_Remove_Ads_Preference = "com.dts.wolf.removeads";
	public static string PLAYER_PREF_MODE_SELECTION = "modeselection";
	public static bool isAdsEnabled = true;
	
	// Game State
	public static bool isGameOver;
	public static bool isGamePaused;
	public static bool isMissionFailed;
	public static bool isCrashed;
	public static bool isShowingObjective;
	public static GameMode CurrentGameMode = GameMode.CareerMode;
	
	// Progress
	public static int totalCoins;
	public static int mm;
	public static int totalCash;
	public static int levelNo;
	public static int SnakeSelection;
	public static bool purchasingWeapon;
	public static int ss = 20;
	public static int totalLevels = 12;
	
	public static bool isRestoreButtonDisabled()
	{
		// A missing key reads as 0, so this is true only after both keys have been stored as
		// exactly 1.
		if(PlayerPrefs.GetInt("removeads") == 1 && PlayerPrefs.GetInt("unlocked") == 1)
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	
	public static void DisableAds()
	{
		PlayerPrefs.SetInt("removeads", 1);
		// Save writes the flag to disk at once instead of waiting for the next automatic save.
		PlayerPrefs.Save();
		isAdsEnabled = false;
	}

	public static void Reset()
	{
		isGameOver = false;
		isCrashed = false;
		isGamePaused = false;
		isMissionFailed = false;
		totalCoins = 0;
	}
}
