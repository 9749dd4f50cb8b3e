/*
 * Wraps Unity's PlayerPrefs in static properties so progress, achievement, tip and settings values
 * are read and written under fixed keys, each key spelled the same as its property's name. Flags
 * are stored as the integers 1 or 0, and strings are stored exactly as given. Nothing is cached:
 * every get reads PlayerPrefs again, and every set overwrites the previous value under that key.
 */
using UnityEngine;

public class Prefs
{
    /// <summary>
    /// 是否进入游戏
    /// </summary>
    public static bool InitState
    {
        // Stores true as 1 and false as 0, since PlayerPrefs has no boolean type.
        set
        {
            PlayerPrefs.SetInt("InitState", value ? 1 : 0);
        }

        // GetInt without a default returns 0 for a missing key, so the flag reads false until it
        // is first set; any stored value other than 1 also reads false.
        get
        {
            return (PlayerPrefs.GetInt("InitState") == 1) ? true : false;
        }
    }

    /// <summary>
    /// 关卡状态
    /// </summary>
    public static string LevelsState
    {
        set
        {
            // The string is stored as given; its format is decided by whoever builds it, not here.
            PlayerPrefs.SetString("LevelsState", value);
        }

        get
        {
            // An empty string means nothing has been saved yet, so callers must handle it before
            // parsing.
            return PlayerPrefs.GetString("LevelsState", string.Empty);
        }
    }

    /// <summary>
    /// 成就状态
    /// </summary>
    public static string AchievementsState
    {
        set
        {
            PlayerPrefs.SetString("AchievementsState", value);
        }

        get
        {
            // Same empty-string default as LevelsState, so a fresh install reads as no
            // achievements recorded.
            return PlayerPrefs.GetString("AchievementsState", string.Empty);
        }
    }

    /// <summary>
    /// 未读成就
    /// </summary>
    public static string NoAchievementsRead
    {
        set
        {
            PlayerPrefs.SetString("NoAchievementsRead", value);
        }

        get
        {
            return PlayerPrefs.GetString("NoAchievementsRead", string.Empty);
        }
    }

    /// <summary>
    /// 新成就
    /// </summary>
    public static string AchievementsIsNew
    {
        set
        {
            PlayerPrefs.SetString("AchievementsIsNew", value);
        }

        get
        {
            return PlayerPrefs.GetString("AchievementsIsNew", string.Empty);
        }
    }

    /// <summary>
    /// 关卡提示状态
    /// </summary>
    public static string LevelTipsState
    {
        set
        {
            PlayerPrefs.SetString("LevelTipsState", value);
        }

        get
        {
            return PlayerPrefs.GetString("LevelTipsState", string.Empty);
        }
    }

    /// <summary>
    /// 是否去除广告
    /// </summary>
    public static bool IsADRemoved
    {
        set
        {
            // Uses the same 1/0 encoding as InitState.
            PlayerPrefs.SetInt("IsADRemoved", value ? 1 : 0);
        }

        get
        {
            // Reads false on a fresh install, as every flag here does.
            return (PlayerPrefs.GetInt("IsADRemoved") == 1) ? true : false;
        }
    }

    /// <summary>
    /// 音效开关
    /// </summary>
    public static bool SoundEffectState
    {
        set
        {
            PlayerPrefs.SetInt("SoundEffectState", value ? 1 : 0);
        }

        get
        {
            return (PlayerPrefs.GetInt("SoundEffectState") == 1) ? true : false;
        }
    }

    public static bool IsStory01Played
    {
        set
        {
            // Each story flag has its own key, so the three are set and read independently of one
            // another.
            PlayerPrefs.SetInt("IsStory01Played", value ? 1 : 0);
        }

        get
        {
            return (PlayerPrefs.GetInt("IsStory01Played") == 1) ? true : false;
        }
    }

    public static bool IsStory02Played
    {
        set
        {
            PlayerPrefs.SetInt("IsStory02Played", value ? 1 : 0);
        }

        get
        {
            return (PlayerPrefs.GetInt("IsStory02Played") == 1) ? true : false;
        }
    }

    public static bool IsStory03Played
    {
        set
        {
            PlayerPrefs.SetInt("IsStory03Played", value ? 1 : 0);
        }

        get
        {
            return (PlayerPrefs.GetInt("IsStory03Played") == 1) ? true : false;
        }
    }

    public static bool IsHelpPlayed
    {
        set
        {
            PlayerPrefs.SetInt("IsHelpPlayed", value ? 1 : 0);
        }

        get
        {
            return (PlayerPrefs.GetInt("IsHelpPlayed") == 1) ? true : false;
        }
    }

    /// <summary>
    /// 是否获得勋章
    /// </summary>
    public static bool IsXunZhangGet
    {
        set
        {
            PlayerPrefs.SetInt("IsXunZhangGet", value ? 1 : 0);
        }

        get
        {
            return (PlayerPrefs.GetInt("IsXunZhangGet") == 1) ? true : false;
        }
    }

    /// <summary>
    /// 体力数量
    /// </summary>
    public static int TiLiNum
    {
        // The number is stored as is, with no range check, so a negative value is kept.
        set { PlayerPrefs.SetInt("TiLiNum", value); }
        // Reads 0 when the key has never been written.
        get { return PlayerPrefs.GetInt("TiLiNum"); }
    }

    public static string LifeTime
    {
        set
        {
            PlayerPrefs.SetString("LifeTime", value);
        }
        get
        {
            // Unlike the other string properties, a missing key yields "1" rather than an empty
            // string.
            return PlayerPrefs.GetString("LifeTime", "1");
        }
    }

    /// <summary>
    /// 新手引导
    /// </summary>
    public static int Guide
    {
        set { PlayerPrefs.SetInt("Guide", value); }
        // A missing key reads 0, so the value starts at 0 until one is written.
        get { return PlayerPrefs.GetInt("Guide"); }
    }
}
