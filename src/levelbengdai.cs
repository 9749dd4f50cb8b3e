/*
 * Runs one drag-and-drop puzzle level. Awake builds the UI_levelbengdai view, sizes it to the
 * FairyGUI root and binds it to the LevelController on the same GameObject. Start makes seven
 * items pickable and gives seven targets a drop handler, and each handler plays one controller
 * transition when the expected item name is dropped. mStoryState is the only state the handlers
 * share: the drop on m_man_huangry1 sets it, and the drop on m_yuqun reads it to choose between
 * two outcomes.
 */
using DG.Tweening;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class levelbengdai : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and released by disposeCurrentLevel; every handler reaches its transitions
    /// through m_Content.
    /// </summary>
    UI_levelbengdai m_UI_LevelCurrent;
    LevelController m_LevelController;

    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        manhealth,
    }

    /// <summary>
    /// Starts at init in initLevel and becomes manhealth only after "bengdai" is dropped on
    /// m_man_huangry1.
    /// </summary>
    StoryState mStoryState;

    /// <summary>
    /// Holds the controller's onClickedCanPickedUp so Start can add one shared handler to every
    /// pickable item; null until initLevel runs.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp = null;
    
    void Awake()
    {
        // Unity calls Awake before Start, so the view, m_LevelController and the click handler
        // exist by the time Start wires events to them.
        m_UI_LevelCurrent = UI_levelbengdai.CreateInstance();
        initLevel();

    }

    /// <summary>
    /// Handed to binglevel as a callback; the view is detached from GRoot before it is disposed.
    /// </summary>
    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    void initLevel()
    {
       
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // After SetSize to the root width this is normally 0, e.g. (1136 - 1136) / 2.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // LevelController must sit on this GameObject; binglevel runs before m_LevelController is
        // cached, so it goes through GetComponent.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }
    // Use this for initialization
    void Start()
    {
        ETModel.umengController.instance.UmengEvent("jrrs7");
        // These item names are the strings the drop handlers compare arg1 against, e.g. "jiandao"
        // for m_yifu.
        m_UI_LevelCurrent.m_Content.m_jiandao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_butiao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_bengdai.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yucha.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_mutiao1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yu.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_n171.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_yifu.onDropOn = onDropOn_m_yifu;
        m_UI_LevelCurrent.m_Content.m_yifu.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_shitou.onDropOn = onDropOn_m_shitou;
        m_UI_LevelCurrent.m_Content.m_shitou.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_futejia.onDropOn = onDropOn_m_futejia;
        m_UI_LevelCurrent.m_Content.m_futejia.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_yuqun.onDropOn = onDropOn_m_yuqun;
        m_UI_LevelCurrent.m_Content.m_yuqun.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_zhujuebang1.onDropOn = onDropOn_m_zhujuebang1;
        m_UI_LevelCurrent.m_Content.m_zhujuebang1.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_man_huangry1.onDropOn = onDropOn_m_man_huangry1;
        m_UI_LevelCurrent.m_Content.m_man_huangry1.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_n169.onDropOn = onDropOn_gouhuo;
        m_UI_LevelCurrent.m_Content.m_n169.stateBangdingSelected();

        // FairyGUI calls a hook when a playing transition reaches that label, so m_t7 ends in
        // GameOverCallback and m_t1 in GameWinCallback.
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);

      
    }

    void onDropOn_gouhuo(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Any other dropped name is only logged.
        if (arg1 == "yu")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9, false);
        }
    }

    void onDropOn_m_man_huangry1(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "bengdai")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
            // Opens the non-losing branch of onDropOn_m_yuqun.
            mStoryState = StoryState.manhealth;
          
        }
    }

    void onDropOn_m_zhujuebang1(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "n171")
        {
            // Sound runs beside the transition: "effecteat" plays 0.5 s in and "dage" at 1.5 s
            // (0.5 + 1).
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
            // Set before playing m_t1, the transition hooked to GameWinCallback; the losing path
            // uses -1.
            GameController.inst.currentAchievementIndex = 1;
            ETModel.umengController.instance.UmengEvent("tgrs7");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
        }
    }

    void onDropOn_m_yuqun(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // The two checks exclude each other: with "yucha", manhealth plays m_t6, while init sets
        // -1 and plays m_t7, whose gameover hook ends the level.
        if (arg1 == "yucha"&&mStoryState==StoryState.manhealth)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, false);
        }

        if (arg1=="yucha"&&mStoryState!=StoryState.manhealth)
        {
            GameController.inst.currentAchievementIndex = -1;
            ETModel.umengController.instance.UmengEvent("sbrs7");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, true);
        }

    }

    void onDropOn_m_futejia(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "butiao")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
        }
    }

    void onDropOn_m_shitou(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "mutiao1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, false);
        }
    }

    void onDropOn_m_yifu(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "jiandao")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
        }
    }

    void onSceneChanged()
    {
        // Reads the component again instead of using m_LevelController; no case changes this
        // level.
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
