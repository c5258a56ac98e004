/*
 * Lazily creates one shared UserPrefs instance, and the first call each run writes 0 to "ad_flag"
 * and "rateus", overwriting any stored values.
 */
using UnityEngine;

public class UserPrefs

{
    private static UserPrefs _instance;
    public UserPrefs()
    {
        
    }
	public static UserPrefs sharedInstance()
    {
        if (_instance == null)
        {
            _instance = new UserPrefs();
            setPreferences();
        }
        return _instance;
    }

    private static void setPreferences()
    {
        PlayerPrefs.SetInt("ad_flag", 0);
        PlayerPrefs.SetInt("rateus", 0);
        PlayerPrefs.Save();
    }

}
