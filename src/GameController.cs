/*
 * A single persistent controller switches scenes and opens the shared FairyGUI popups. Awake loads
 * the level and achievement tables from Resources. ChangeSceneToLevel stores the chosen row in
 * mLevelScenes, and the next-level and replay paths read the level number back from it.
 * callback_Reward takes one of three paths: the isTiliReward flag set in ShowTiLINotEnough, the
 * active scene's name, or which popup is open under GRoot. Each scene change cancels and disposes
 * the drag agent and sets DragAndDropManager.inst to null, so that instance must be set again
 * before the next change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Newtonsoft.Json;
using ETModel;
using FairyGUI;
using DG.Tweening;
using UIDoggame;

public class GameController : MonoBehaviour
{
    /// <summary>
    /// Shared instance set by the first Awake; later copies destroy their own GameObject.
    /// </summary>
    public static GameController inst;
    public LevelScenes mLevelScenes;
    [HideInInspector]
    public int currentAchievementIndex;


    [HideInInspector]
    public string LevelScenesJson;
    [HideInInspector]
    public string AchievementsJson;
    [HideInInspector]
    public string TipJson;
    [HideInInspector]
    public bool isFromStoryList = false;
    /// <summary>
    /// Set just before a reward request from the stamina popup and cleared by callback_Reward,
    /// which uses it to pick the stamina path.
    /// </summary>
    public bool isTiliReward = false;
    /// <summary>
    /// Tip mode passed to showTips when a reward returns in a level scene.
    /// </summary>
    [HideInInspector]
    public int tipsIndex = 0;


    /// <summary>
    /// Level table parsed once in Awake and searched by Index, which is compared as a string, so
    /// "5" and "05" do not match.
    /// </summary>
    List<LevelScenes> mLevelScenesList;
    public GameObject videoPrefab;

    private void Awake()
    {
        //创建游戏控制器
        if (inst == null)
        {
            inst = this;
        }
        else if (inst != this)
        {
            Destroy(gameObject);
        }

        //让游戏控制器成为一个永久的对象
        DontDestroyOnLoad(gameObject);

        //读入关卡场景对应表
        LevelScenesJson = Resources.Load<TextAsset>("LevelScenes").text;
        AchievementsJson = Resources.Load<TextAsset>("Achievements").text;
        // Only the level table is parsed here; the achievement JSON is kept as text and parsed
        // again on each getAchievementsInfo call.
        mLevelScenesList = JsonConvert.DeserializeObject<List<LevelScenes>>(LevelScenesJson);
    }

    // Use this for initialization
    void Start ()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    public void ChangeSceneToMain()
    {
        UI_UILoadingWithBack mUI_UILoadingWithBack = UI_UILoadingWithBack.CreateInstance();

        mUI_UILoadingWithBack.SetSize(GRoot.inst.width, GRoot.inst.height);
        mUI_UILoadingWithBack.x = (GRoot.inst.width - mUI_UILoadingWithBack.width) / 2f;
        GRoot.inst.AddChild(mUI_UILoadingWithBack.asCom);

        DOTween.Sequence().Kill();
        // The loading panel shows for 0.5 s before Main loads, and is removed 0.05 s after the
        // load call.
        DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
        {
            SceneManager.LoadScene("Main");
        }).AppendInterval(0.05f).AppendCallback(() =>
        {
            GRoot.inst.RemoveChild(mUI_UILoadingWithBack);
            mUI_UILoadingWithBack.Dispose();
        }).Play();

        //清空拖拽的东西
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;

        // Init runs right away, before either tween callback fires.
        mUI_UILoadingWithBack.Init();
    }

    //跳转到具体关卡
    public void ChangeSceneToLevel(string levelIndex)
    {
        soundController.instance.PlayBGM();

        UI_UIWhichDay mUI_UIWhichDay = UI_UIWhichDay.CreateInstance();
        mUI_UIWhichDay.SetSize(GRoot.inst.width, GRoot.inst.height);
        mUI_UIWhichDay.x = (GRoot.inst.width - mUI_UIWhichDay.width) / 2f;
        GRoot.inst.AddChild(mUI_UIWhichDay.asCom);
        mUI_UIWhichDay.m_lblTitle.text = levelIndex;


        // If no row matches, mLevelScenes keeps the previous level's row, and that name goes on
        // the title card.
        foreach (LevelScenes levelscenes in mLevelScenesList)
        {
            if (levelscenes.Index == levelIndex)
            {
                mLevelScenes = levelscenes;
                break;
            }
        }

        mUI_UIWhichDay.m_lblLevelName.text = mLevelScenes.Name;

        DOTween.Sequence().Kill();
        // The day card stays for 2 s, then the scene named by the level table loads.
        DOTween.Sequence().AppendInterval(2f).AppendCallback(() =>
        {
            SceneManager.LoadScene(getLevelScenesName(levelIndex));
        }).AppendInterval(0.05f).AppendCallback(() =>
        {
            GRoot.inst.RemoveChild(mUI_UIWhichDay);
            mUI_UIWhichDay.Dispose();
        }).Play();

        //清空拖拽的东西
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;
    }

    public void ChangeSceneToNextLevel()
    {
        int levelIndex = getCurrentLevelIndex();
        // Examples: level 5 goes to level "6", level 20 goes to story scene "ManHua02", and 40
        // goes to EndScene. The order matters because 20 is also below 40. Above 40 nothing
        // happens.
        if (levelIndex == 20)
        {
            inst.isFromStoryList = false;
            ChangeSceneToStory(2);
        }
        else if (levelIndex <= 39)
        {
            ChangeSceneToLevel((levelIndex + 1).ToString());
        }
        else if (levelIndex == 40)
        {
            ChangeSceneToEnd();
        }
    }

    public void ChangeSceneToReplayLevel()
    {
        int levelIndex = getCurrentLevelIndex();
        ChangeSceneToLevel(levelIndex.ToString());
    }

    public void ChangeSceneToStory(int index)
    {
        // The index is appended to "ManHua0" as is, so 2 gives "ManHua02" and 10 would give
        // "ManHua010".
        SceneManager.LoadScene("ManHua0" + index);

        //清空拖拽的东西
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;
    }

    public void ChangeSceneToEnd()
    {
        SceneManager.LoadScene("EndScene");

        //清空拖拽的东西
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;
    }

    public void ChangeSceneToHelp()
    {
        SceneManager.LoadScene("Help");

        //清空拖拽的东西
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;
    }

    /// <summary>
    /// 获取当前关卡的编号
    /// </summary>
    public int getCurrentLevelIndex()
    {
        // Needs a level chosen through ChangeSceneToLevel first; int.Parse throws if Index is not
        // a plain integer.
        return int.Parse(mLevelScenes.Index);
    }

    /// <summary>
    /// 通过关卡编号（Index）找到对应的场景名称(Scene)
    /// </summary>
    /// <param name="Index">level文件夹中的编号</param>
    public string getLevelScenesName(string Index)
    {
        foreach (LevelScenes scenes in mLevelScenesList)
        {
            if (scenes.Index == Index)
                return scenes.SceneName;
        }
        // Empty when the Index is not in the table.
        return string.Empty;
    }

    /// <summary>
    /// 通过关卡编号（Index）找到相对应的Achievements类
    /// </summary>
    public Achievements getAchievementsInfo(string Index)
    {
        Achievements result = null;
        // The loop does not stop at a match, so if an Index repeats, the last entry wins; null
        // means no match.
        List<Achievements> achievementsList = JsonConvert.DeserializeObject<List<Achievements>>(AchievementsJson);
        foreach(Achievements achievement in achievementsList)
        {
            if (achievement.Index == Index)
                result = achievement;
        }
        return result;
    }

    public void callback_Reward()
    {
        //如果是体力不足流程里面打开的广告
        if (isTiliReward)
        {
            isTiliReward = false;
            // Each branch waits 0.016 s, about one frame at 60 fps, before touching the UI.
            DOTween.Sequence().AppendInterval(0.016f).AppendCallback(() =>
            {
                //恢复体力 默认加10点
                DataController.inst.setTiLi(10);
                //关闭体力不足弹窗
                (GRoot.inst.GetChild("m_UI_UITiLi") as UI_UITiLi).m_btnNo.onClick.Call();
            }).Play();
        }
        //不是体力不足流程
        else if (SceneManager.GetActiveScene().name == "Main")
        {
            // In Main, an open achievement panel takes priority; otherwise the story panel must be
            // open, or the cast gives null.
            if (GRoot.inst.GetChild("UI_UIAchievement") != null)
            {
                DOTween.Sequence().AppendInterval(0.016f).AppendCallback(() =>
                {
                    (GRoot.inst.GetChild("UI_UIAchievement") as UI_UIAchievement).showAchievementDetail();
                }).Play();
            }
            else
            {
                DOTween.Sequence().AppendInterval(0.016f).AppendCallback(() =>
                {
                    (GRoot.inst.GetChild("UI_UIStorys") as UI_UIStorys).showStoryDetail();
                }).Play();
            }
        }
        else
        {
            DOTween.Sequence().AppendInterval(0.016f).AppendCallback(() =>
            {
                // In any other scene, the level-tip popup is shown again and the question buttons
                // are refreshed.
                GameController.inst.showTips(GameController.inst.tipsIndex);
                (GRoot.inst.GetChild("UI_UIQuestion") as UI_UIQuestion).updateQuestionButtons();
            }).Play();
        }
    }





    /// <summary>
    /// 浮动text提示体力点数
    /// </summary>
    /// <param name="num"></param>
    public void effectTiLi(int num)
    {
        // Zero shows nothing; positive values get an explicit "+", e.g. 3 shows "+3" and -2 shows
        // "-2".
        if (num == 0) return;

        UI_UITiLiEffect uI_UITiLiEffect = UI_UITiLiEffect.CreateInstance();
        uI_UITiLiEffect.SetSize(GRoot.inst.width, GRoot.inst.height);
        uI_UITiLiEffect.x = (GRoot.inst.width - uI_UITiLiEffect.width) / 2f;
        if (num > 0)
        {           
            uI_UITiLiEffect.m_ntili.text = "+"+num.ToString();
        }
        else if (num < 0)
        {   
            uI_UITiLiEffect.m_ntili.text = num.ToString();
        }

        // The transition starts before the component is added, which happens 0.05 s later; it
        // stays 0.755 s and is then disposed.
        uI_UITiLiEffect.m_t1.Play();

        DOTween.Sequence().AppendInterval(0.05f).AppendCallback(() =>
        {
            GRoot.inst.AddChild(uI_UITiLiEffect.asCom);
        }).AppendInterval(0.755f).AppendCallback(() =>
        {
            GRoot.inst.RemoveChild(uI_UITiLiEffect.asCom);
            uI_UITiLiEffect.Dispose();
        }).Play();

    }

    /// <summary>
    /// 跳转关卡提示
    /// </summary>
    /// <param name="c_num">参数决定点击的是哪个按钮
    /// 如果为0表示Tips开关 如果为1表示提示按钮 如果为2表示完成提示
    /// 如果值为3则移除观看广告的状态</param>
    public void showTips(int c_num)
    {
        // The level key is the text after the first '_' in the scene name, so the scene name must
        // contain '_'. The state is read once, and every check below compares against this first
        // value.
        int levelTipsState = DataController.inst.getLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1]);
        //如果点击完成提示看完广告返回，就将观看广告状态置为下次加载
        if (c_num == 3)
        {
            // Mode 3 only moves state 2 to 3; c_num stays 3 and is passed to getLevelTip as is.
            if(levelTipsState == 2)
                DataController.inst.setLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1], 3);
        }

        //如果是开启tips总开关
        if (c_num == 0)
        {
            if(levelTipsState == 0)
                DataController.inst.setLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1], 1);
            // Mode 0 is treated as mode 1 from here on, so the popup uses mode-1 text.
            c_num = 1;
        }


        if (c_num == 1) //如果是点击右上角tips按钮
        {
            if (levelTipsState == 0) //如果关卡状态为空闲状态，将关卡状态置为1
                DataController.inst.setLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1], 1);
        }
        else if (c_num == 2)
        {
            // Example: c_num 2 with state 1 stores 2 and shows the tip for mode 2. With any other
            // state, it only shows the text.
            if (levelTipsState == 1) //如果关卡状态为弹出tips状态，将关卡状态置为2
                DataController.inst.setLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1], 2);
        }


        //开启弹窗
        UI_UIYes mUI_UIYes = UI_UIYes.CreateInstance();

        mUI_UIYes.SetSize(GRoot.inst.width, GRoot.inst.height);
        mUI_UIYes.x = (GRoot.inst.width - mUI_UIYes.width) / 2f;
        GRoot.inst.AddChild(mUI_UIYes.asCom);
        // The tip lookup lowercases the level key, while the state calls use it as written.
        mUI_UIYes.m_lblContent.text = DataController.inst.getLevelTip(SceneManager.GetActiveScene().name.Split('_')[1].ToLower(), c_num);
        // The close handler removes and disposes this popup; each call builds a new one.
        mUI_UIYes.m_btnClose.onClick.Add(delegate()
        {
            GRoot.inst.RemoveChild(mUI_UIYes);
            mUI_UIYes.Dispose();
        });
    }

    public void showMessage(string keyTitle, string keyMsg)
    {
        UI_UIYes mUI_UIYes = UI_UIYes.CreateInstance();

        mUI_UIYes.SetSize(GRoot.inst.width, GRoot.inst.height);
        mUI_UIYes.x = (GRoot.inst.width - mUI_UIYes.width) / 2f;
        GRoot.inst.AddChild(mUI_UIYes.asCom);
        // Both texts are looked up as localisation keys, not shown as given.
        mUI_UIYes.m_lblTitle.text = DataController.inst.getLocalValue(keyTitle);
        mUI_UIYes.m_lblContent.text = DataController.inst.getLocalValue(keyMsg);
        mUI_UIYes.m_btnClose.onClick.Add(delegate ()
        {
            GRoot.inst.RemoveChild(mUI_UIYes);
            mUI_UIYes.Dispose();
        });

    }

    public void showYNMessage(string keyTitle , string keyMsg , System.Action callback_btnOK , System.Action callback_btnNo)
    {
        UI_UIYesNo mUI_UIYesNo = UI_UIYesNo.CreateInstance();

        mUI_UIYesNo.SetSize(GRoot.inst.width, GRoot.inst.height);
        mUI_UIYesNo.x = (GRoot.inst.width - mUI_UIYesNo.width) / 2f;
        GRoot.inst.AddChild(mUI_UIYesNo.asCom);
        mUI_UIYesNo.m_lblTitle.text = DataController.inst.getLocalValue(keyTitle);
        mUI_UIYesNo.m_lblContent.text = DataController.inst.getLocalValue(keyMsg);
        // The caller's action runs first, then the popup is disposed; both actions are invoked
        // directly and must be non-null.
        mUI_UIYesNo.m_btnNo.onClick.Add(delegate ()
        {
            callback_btnNo();
            mUI_UIYesNo.Dispose();
        });

        mUI_UIYesNo.m_btnYes.onClick.Add(delegate ()
        {
            callback_btnOK();
            mUI_UIYesNo.Dispose();
        });
    }

    /// <summary>
    /// Same flow as showYNMessage, using the UI_UIYesNo2 layout.
    /// </summary>
    public void showYNMessage2(string keyTitle, string keyMsg, System.Action callback_btnOK, System.Action callback_btnNo)
    {
        UI_UIYesNo2 mUI_UIYesNo2 = UI_UIYesNo2.CreateInstance();

        mUI_UIYesNo2.SetSize(GRoot.inst.width, GRoot.inst.height);
        mUI_UIYesNo2.x = (GRoot.inst.width - mUI_UIYesNo2.width) / 2f;
        GRoot.inst.AddChild(mUI_UIYesNo2.asCom);
        mUI_UIYesNo2.m_lblTitle.text = DataController.inst.getLocalValue(keyTitle);
        mUI_UIYesNo2.m_lblContent.text = DataController.inst.getLocalValue(keyMsg);
        mUI_UIYesNo2.m_btnNo.onClick.Add(delegate ()
        {
            callback_btnNo();
            mUI_UIYesNo2.Dispose();
        });

        mUI_UIYesNo2.m_btnYes.onClick.Add(delegate ()
        {
            callback_btnOK();
            mUI_UIYesNo2.Dispose();
        });
    }


    public void ShowTiLINotEnough()
    {
        UI_UITiLi mUI_UITiLi = UI_UITiLi.CreateInstance();
        // callback_Reward finds this popup by this name to close it after the reward.
        mUI_UITiLi.name = "m_UI_UITiLi";
        mUI_UITiLi.SetSize(GRoot.inst.width, GRoot.inst.height);
        mUI_UITiLi.x = (GRoot.inst.width - mUI_UITiLi.width) / 2f;
        GRoot.inst.AddChild(mUI_UITiLi.asCom);
        mUI_UITiLi.m_btnNo.onClick.Add(delegate ()
        {
            GRoot.inst.RemoveChild(mUI_UITiLi.asCom);
            mUI_UITiLi.Dispose();
        });

        mUI_UITiLi.m_btnYes.onClick.Add(delegate ()
        {
            umengController.instance.UmengEvent("huoqtili");
            // Both branches set isTiliReward before the reward runs, so callback_Reward takes the
            // stamina path either way. With ads, the callback runs when the ad request completes;
            // without ads, it runs at once.
            if (!Prefs.IsADRemoved)
            {
                GameController.inst.isTiliReward = true;
                adController.instance.request_jili("", callback_Reward);
            }
            else
            {
                // With ads removed, the stamina is given without an ad.
                GameController.inst.isTiliReward = true;
                callback_Reward();
            }
        });
    }

}
