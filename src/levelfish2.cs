/*
 * Runs the level built on UI_levelfish2. Awake creates the view and binds it to the
 * LevelController, and Start wires five pickable items, click handlers on m_book and
 * m_fengshenbang, and drop handlers on five targets. m_fengshenbang is both clickable and a drop
 * target: its clicks advance ClickTimes, and ClickTimes % 3 decides what a "jiandao1" drop does.
 * Two transitions are hooked to gameover and one, reached by dropping "kaoyu3" on m_man_huangry2,
 * to gamewin.
 */
using DG.Tweening;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class levelfish2 : MonoBehaviour
{
    UI_levelfish2 m_UI_LevelCurrent;
    LevelController m_LevelController;
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
    }

    StoryState mStoryState;

    /// <summary>
    /// Filled from the controller in initLevel and shared by every pickable item in Start.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp = null;

    // Use this for initialization
    void Awake()
    {
        m_UI_LevelCurrent = UI_levelfish2.CreateInstance();
       // Runs before Start, so the controller and click handler are ready when Start adds them to
       // items.
       initLevel();
    }

    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    void initLevel()
    {


        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // Needs LevelController on this GameObject; passes disposeCurrentLevel and onSceneChanged
        // as callbacks.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }

    void Start()
    {
        ETModel.umengController.instance.UmengEvent("jrrs9");

        m_UI_LevelCurrent.m_Content.m_yugan1.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_yu3.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_jiandao1.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_jiangziyadiaoyu.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_kaoyu3.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_yuqun.onDropOn = onDropOn_m_yuqun;
        m_UI_LevelCurrent.m_Content.m_yuqun.stateBangdingSelected();

        // m_book takes a click handler rather than a drop handler; clicking it plays m_t1.
        m_UI_LevelCurrent.m_Content.m_book.onClicked = onClicked_m_book;
        m_UI_LevelCurrent.m_Content.m_book.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_fengshenbang.onClicked = onClicked_m_fengshenbang;
        m_UI_LevelCurrent.m_Content.m_fengshenbang.stateBangdingClicked();

        // The same item gets both a click and a drop handler, each followed by its own
        // stateBangding call.
        m_UI_LevelCurrent.m_Content.m_fengshenbang.onDropOn = onDropOn_m_fengshenbang;
        m_UI_LevelCurrent.m_Content.m_fengshenbang.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_jiangziya.onDropOn = onDropOn_m_jiangziya;
        m_UI_LevelCurrent.m_Content.m_jiangziya.stateBangdingSelected();


        m_UI_LevelCurrent.m_Content.m_fireeffect2.onDropOn = onDropOn_m_fireeffect2;
        m_UI_LevelCurrent.m_Content.m_fireeffect2.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_man_huangry2.onDropOn = onDropOn_m_man_huangry2;
        m_UI_LevelCurrent.m_Content.m_man_huangry2.stateBangdingSelected();

        // m_t5 and m_t3 both end in GameOverCallback; they differ in the currentAchievementIndex
        // set before them (-1 and -2).
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gamewin", m_LevelController.GameWinCallback);

    }

    void onDropOn_m_man_huangry2(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "kaoyu3")
        {
            // Sound runs beside m_t8: "effecteat" at 0.5 s, "dage" at 1.5 s.
            DOTween.Sequence()
                .AppendInterval(0.5f)
                .AppendCallback(() =>
                {
                    soundController.instance.PlayingSound("effecteat");
                })
                .AppendInterval(1)
                .AppendCallback(() =>
                {
                    soundController.instance.PlayingSound("dage");
                })
                .Play();
            GameController.inst.currentAchievementIndex = 1;
            ETModel.umengController.instance.UmengEvent("tgrs9");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, true);
        }
    }

    void onDropOn_m_fireeffect2(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "yu3")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, false);
        }
    }

    void onDropOn_m_jiangziya(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "yugan1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, false);
        }
    }

    /// <summary>
    /// Counts clicks on m_fengshenbang; only its value modulo 3 is used.
    /// </summary>
    int ClickTimes = 0;
    void onDropOn_m_fengshenbang(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Only "jiandao1" acts: ClickTimes % 3 == 2 plays m_t2, == 1 sets -2 and plays m_t3
        // (gameover), == 0 is only logged. E.g. after 5 clicks, 5 % 3 = 2 plays m_t2.
        if (arg1 == "jiandao1"&&ClickTimes%3==2)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
        }

        if (arg1 == "jiandao1"&&ClickTimes%3==1)
        {
            GameController.inst.currentAchievementIndex = -2;
            ETModel.umengController.instance.UmengEvent("sbrs9");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
        }
    }

    void onClicked_m_fengshenbang()
    {
        ClickTimes++;
        // The page follows the count through 1, 2, 0, 1, …, so the page shown tells which branch a
        // drop takes.
        m_UI_LevelCurrent.m_Content.m_fengshenbang.m_c1.selectedIndex = ClickTimes%3;
    }

    void onClicked_m_book()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, false);
    }
    void onDropOn_m_yuqun(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // "yugan1" loses here, while the same item dropped on m_jiangziya plays m_t6.
        if (arg1 == "yugan1")
        {
            GameController.inst.currentAchievementIndex = -1;
            ETModel.umengController.instance.UmengEvent("sbrs9");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
        }

        if (arg1 == "jiangziyadiaoyu")
        {
            // Dropping "jiangziyadiaoyu" here plays m_t4 without ending the level.
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
        }
    }

    void onSceneChanged()
    {
        // Reads the component again; every case breaks without acting.
        switch (GetComponent<LevelController>().mSceneChangeType)
        {
            case LevelController.SceneChangeType.MiddleToLeft:

                break;

            case LevelController.SceneChangeType.LeftToMiddle:

                break;

            case LevelController.SceneChangeType.MiddleToRight:

                break;

            case LevelController.SceneChangeType.RightToMiddle:

                break;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
