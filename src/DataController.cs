/*
 * Keeps the game's saved progress (stamina, play time, level unlock states, achievement flags and
 * tip-read flags) in Prefs, mostly as JSON dictionaries that each getter or setter deserializes,
 * reads or changes, and writes back whole. Awake keeps one persistent instance in inst, loads the
 * tip text and restores lifeTime from Prefs. InitGame must run after that: it rebuilds the stored
 * dictionaries when asked or when marker keys are missing, then starts the one-second loop that
 * advances lifeTime and grants stamina. Level and achievement keys come from JSON exposed by
 * GameController.inst.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// One entry of the Tip text asset: getLevelTip matches level against levelKey + "_" + index,
/// getLocalValue against a bare key, and both return tip.
/// </summary>
[System.Serializable]
public class LevelTips
{
    public string level { get; set; }

    public string tip { get; set; }
}

public class DataController : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake; any later instance destroys its GameObject.
    /// </summary>
    public static DataController inst;

    // 关卡说明
    [HideInInspector] public string TipsJson;

    // textChinese  textEnglish textJapanese
    private string CurrentLanguage = "textChinese";
    private const string chinese = "textChinese";
    private const string english = "textEnglish";
    private const string japanese = "textJapanese";

    /// <summary>
    /// Seconds played in total; Awake replaces it with the stored Prefs.LifeTime, and the timer
    /// adds one per tick.
    /// </summary>
    private long lifeTime = 1;

    // 距离下次奖励行动力的剩余时间
    private long awardTime;

    //奖励行动力的时间
    private long TheAwardTime = 300;

    private List<Achievements> AchievementsList = new List<Achievements>();

    /// <summary>
    /// Raised after each one-second delay, only when something is subscribed.
    /// </summary>
    public System.Action ActionOneSecondPassed;
    /// <summary>
    /// Invoked by setTiLi without a null check, so it needs a subscriber before any stamina change
    /// is accepted.
    /// </summary>
    public System.Action ActionTiLiChanged;

    public bool isBack = false;

    /// <summary>
    /// 获取生命时间
    /// </summary>
    /// <returns></returns>
    public long getLifeTime()
    {
        return lifeTime;
    }

    public long getAwardTime()
    {
        return awardTime;
    }

    #region 体力相关的

    // 获取游戏剩余体力
    public int getTiLi()
    {
        return Prefs.TiLiNum;
    }

    /// <summary>
    /// 设置体力数值
    /// </summary>
    /// <param name="changedValue">体力的增减量,传入+-的整数</param>
    /// <returns></returns>
    public bool setTiLi(int changedValue)
    {
        // Applies a signed delta: a result below zero rejects the change and leaves the stored
        // value as it was, otherwise it is capped at 50. Example: 48 + 5 = 53 is stored as 50; 3 -
        // 5 = -2 returns false.
        int totalCount = Prefs.TiLiNum;
        totalCount += changedValue;
        if (totalCount < 0)
        {
            return false;
        }
        else
        {
            if (totalCount >= 50)
            {
                totalCount = 50;
            }

            Prefs.TiLiNum = totalCount;
            //播放粒子动画
            GameController.inst.effectTiLi(changedValue);
            ActionTiLiChanged();
            return true;
        }
    }

    #endregion

    /// <summary>
    /// 计时器
    /// </summary>
    public async void updateTimeAsync()
    {
        // 开始计时，更新生命时间
        while (true)
        {
            // Each pass moves lifeTime up by one and awardTime down by one; the loop never exits
            // once started.
            lifeTime = lifeTime + 1;
            awardTime = awardTime - 1;
            // 30s写一次记录
            if (lifeTime % 30 == 0)
            {
                // Saved only every 30 ticks, so up to 29 seconds of play time may not be
                // persisted.
                Prefs.LifeTime = lifeTime.ToString();
            }

            // The award is tied to lifeTime reaching a multiple of TheAwardTime: lifeTime 299
            // becomes 300, 300 % 300 == 0, so awardTime restarts at 300 and stamina gains 5.
            if (lifeTime % TheAwardTime == 0)
            {
                awardTime = TheAwardTime;
                setTiLi(5);
            }

            // The delay follows the checks, so the first tick happens as soon as the loop starts.
            await System.Threading.Tasks.Task.Delay(1000);
            if (ActionOneSecondPassed != null)
                ActionOneSecondPassed();
        }
    }

    void Awake()
    {
        //防止重复创建这个类
        if (inst == null)
        {
            inst = this;
        }
        else if (inst != this)
        {
            Destroy(gameObject);
        }

        DontDestroyOnLoad(gameObject);

        // The tip JSON is kept as raw text and parsed again on every lookup.
        TipsJson = Resources.Load<TextAsset>("Tip").text;
        awardTime = TheAwardTime;
        // Prefs.LifeTime must hold an integer string; InitGame stores "1" when it resets.
        lifeTime = long.Parse(Prefs.LifeTime);
    }

    void Start()
    {
    }

    public void InitGame(bool bFlag)
    {
        // Resets when bFlag is false or either marker key is missing; otherwise saved progress is
        // kept and only the timer starts.
        if (bFlag == false || !PlayerPrefs.HasKey("InitState") || !PlayerPrefs.HasKey("IsXunZhangGet"))
        {
            Prefs.InitState = true;
            Dictionary<string, int> LevelDic = new Dictionary<string, int>();
            var LevelDetail = JsonConvert.DeserializeObject<List<LevelScenes>>(GameController.inst.LevelScenesJson);

            // The level whose Index is "1" starts unlocked with state 1; every other level starts
            // at 0.
            foreach (var item in LevelDetail)
            {
                if (item.Index == "1")
                {
                    LevelDic[item.SceneName] = 1;
                }
                else if (item.Index == "21")
                {
                    LevelDic[item.SceneName] = 0;
                }
                else
                {
                    LevelDic[item.SceneName] = 4;
                    LevelDic[item.SceneName] = 0;
                }
            }

            Prefs.LevelsState = JsonConvert.SerializeObject(LevelDic);

            //初始化成就
            Dictionary<string, int> AchievementsStateDic = new Dictionary<string, int>();
            Dictionary<string, int> AchievementsIsNewDIc = new Dictionary<string, int>();
            Dictionary<string, int> NoAchievementsReadDIc = new Dictionary<string, int>();
            Dictionary<string, int> LevelTipsReadDIc = new Dictionary<string, int>();

            // Each achievement gets three flags set to 0 under its full Index, and the tip-read
            // dictionary gets one entry per prefix before the first underscore, so "3_1" and "3_2"
            // share the key "3".
            var AchievementDetail = JsonConvert.DeserializeObject<List<Achievements>>(GameController.inst.AchievementsJson);
            foreach (var item in AchievementDetail)
            {
                AchievementsStateDic[item.Index] = 0;
                AchievementsIsNewDIc[item.Index] = 0;
                NoAchievementsReadDIc[item.Index] = 0;

                if (LevelTipsReadDIc.ContainsKey(item.Index.Split('_')[0]))
                {
                    continue;
                }

                LevelTipsReadDIc[item.Index.Split('_')[0]] = 0;
            }

            Prefs.AchievementsState = JsonConvert.SerializeObject(AchievementsStateDic);
            Prefs.AchievementsIsNew = JsonConvert.SerializeObject(AchievementsIsNewDIc);
            Prefs.LevelTipsState = JsonConvert.SerializeObject(LevelTipsReadDIc);
            Prefs.NoAchievementsRead = JsonConvert.SerializeObject(NoAchievementsReadDIc);

            Prefs.IsStory01Played = false;
            Prefs.IsStory02Played = false;
            Prefs.IsStory03Played = false;
            Prefs.IsHelpPlayed = false;
            Prefs.IsADRemoved = false;
            Prefs.IsXunZhangGet = false;

            // Stamina starts at the cap of 50 and play time at 1.
            Prefs.TiLiNum = 50;
            Prefs.LifeTime = "1";
        }

        // The timer starts on every call, whether or not a reset happened.
        updateTimeAsync();
    }

    public void removeADSBuyed()
    {
        Prefs.IsADRemoved = true;
    }

    /// <summary>
    /// Compares the second underscore-separated part of each SceneName with the part of Index
    /// before its first underscore, ignoring case; e.g. "Scene_Ice" matches "ice_2". Returns ""
    /// when nothing matches.
    /// </summary>
    public string getLevelName(string Index)
    {
        var LevelDetail = JsonConvert.DeserializeObject<List<LevelScenes>>(GameController.inst.LevelScenesJson);

        foreach (var item in LevelDetail)
        {
            if (item.SceneName.Split('_')[1].ToLower() == Index.Split('_')[0].ToLower())
                return item.Name;
        }

        return "";
    }

    /// <summary>
    /// Finds the scene whose Index equals the number, then reads its state from the stored
    /// dictionary; 0 when no level has that number.
    /// </summary>
    public int getLevelState(int level)
    {
        Dictionary<string, int> LevelDic = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.LevelsState);
        var LevelDetail = JsonConvert.DeserializeObject<List<LevelScenes>>(GameController.inst.LevelScenesJson);

        foreach (var item in LevelDetail)
        {
            if (item.Index == level.ToString())
            {
                Debug.Log(item.SceneName);
                return LevelDic[item.SceneName];
            }
        }

        return 0;
    }

    /// <summary>
    /// Every scene with a matching Index gets the state; with no match the dictionary is saved back
    /// unchanged.
    /// </summary>
    public void setLevelState(int level, int state)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.LevelsState);

        var LevelDetail = JsonConvert.DeserializeObject<List<LevelScenes>>(GameController.inst.LevelScenesJson);

        foreach (var item in LevelDetail)
        {
            if (item.Index == level.ToString())
                dict[item.SceneName] = state;
        }

        Prefs.LevelsState = JsonConvert.SerializeObject(dict);
    }

    /// <summary>
    /// Index is a tip prefix key built in InitGame; an unknown key makes the dictionary indexer
    /// throw KeyNotFoundException.
    /// </summary>
    public int getLevelTipsState(string Index)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.LevelTipsState);
        return dict[Index];
    }

    public void setLevelTipsState(string Index, int state)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.LevelTipsState);

        dict[Index] = state;

        Prefs.LevelTipsState = JsonConvert.SerializeObject(dict);
    }

    public int getAchievementsIsNew(string Index)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);

        return dict[Index];
    }

    public void setAchievementsIsNew(string Index, int state)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);

        dict[Index] = state;

        Prefs.AchievementsIsNew = JsonConvert.SerializeObject(dict);
    }

    /// <summary>
    /// Only a stored 1 counts as true; any other value reads as false.
    /// </summary>
    public bool getAchievementsState(string Index)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsState);

        return dict[Index] == 1 ? true : false;
    }

    /// <summary>
    /// Stores the state in the read-flag dictionary keyed by the full achievement Index.
    /// </summary>
    public void setNoAchievementsState(string Index, int state)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.NoAchievementsRead);

        dict[Index] = state;

        Prefs.NoAchievementsRead = JsonConvert.SerializeObject(dict);
    }

    public bool getNoAchievementsState(string Index)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.NoAchievementsRead);

        return dict[Index] == 1 ? true : false;
    }


    public void setAchievementsState(string Index, int state)
    {
        var dict = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsState);

        dict[Index] = state;

        Prefs.AchievementsState = JsonConvert.SerializeObject(dict);
    }

    /// <summary>
    /// 根据关卡的名字和第几小关 返回提示
    /// </summary>
    /// <param name="levelKey">json中对应的key</param>
    /// <param name="index">第几小关</param>
    /// <returns></returns>
    public string getLevelTip(string levelKey, int index)
    {
        // Returns the first entry whose level equals levelKey + "_" + index, e.g. "forest_3" for
        // "forest" and 3, or an empty string.
        List<LevelTips> tipsList = JsonConvert.DeserializeObject<List<LevelTips>>(TipsJson);

        foreach (var item in tipsList)
        {
            if (item.level == levelKey + "_" + index)
                return item.tip;
        }

        return string.Empty;
    }

    /// <summary>
    /// 根据传入的key返回特定的本地化文本
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public string getLocalValue(string key)
    {
        // Uses the same tip list as localized text, matching the key exactly.
        List<LevelTips> tipsList = JsonConvert.DeserializeObject<List<LevelTips>>(TipsJson);
        foreach (var item in tipsList)
        {
            if (item.level == key)
                return item.tip;
        }

        return string.Empty;
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// 走完航线之后要改变的状态
    /// </summary>
    public void LevelPassed()
    {
        // Passing level n sets level n + 1 to state 1; for a level above 39 nothing is unlocked,
        // so 40 is the highest level opened this way.
        int passedLevel = GameController.inst.getCurrentLevelIndex();

        //如果过的最后一个关卡不超过39 就开锁下一个关卡
        if (passedLevel <= 39)
        {
            setLevelState(passedLevel + 1, 1);
        }
    }
}
