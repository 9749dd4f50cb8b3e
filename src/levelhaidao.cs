/*
 * Runs a puzzle level. Dropping xiaodao onto m_man_bang1 wins, and a third click on m_man_bang1 or
 * dropping chongzi onto m_xiongniao1 loses. Drops onto m_ciniao1 or m_ciniao2 and a click on
 * m_yezishu1 set the lashi, xiadan and yezi flags. Each setter calls isSucess, which schedules a
 * playTransIndex call with m_t9 once all three flags are true. Awake builds the component and
 * binds it to the LevelController on the same GameObject, and Start, run after Awake, attaches the
 * handlers and hooks.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;

public class levelhaidao : MonoBehaviour
{
    UIDoggame.UI_levelhaidao m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    /// <summary>
    /// Counts clicks on m_man_bang1 and is never reset, so only the third click reaches the loss
    /// branch.
    /// </summary>
    int clickedTimes=0;
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        lashi,
        xiadan,
        yezi
    }
    /// <summary>
    /// Each flag only ever goes from false to true, and isSucess needs all three.
    /// </summary>
    bool lashi = false;
    bool xiadan = false;
    bool yezi = false;
    EventCallback1 m_OnClickedCanPickedUp;

    void Awake()
    {
        m_UI_LevelCurrent = UIDoggame.UI_levelhaidao.CreateInstance();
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
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }
    void Start()
    {
        umengController.instance.UmengEvent("jrrs12");
        m_UI_LevelCurrent.m_Content.m_chongzi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_xiongniao1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_xiaodao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yezishu1.onClicked = onClicked_m_yezishu1;
        m_UI_LevelCurrent.m_Content.m_yezishu1.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_ciniao1.onDropOn = onDropOn_m_ciniao1;
        m_UI_LevelCurrent.m_Content.m_ciniao1.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_xiongniao1.onDropOn = onDropOn_m_xiongniao1;
        m_UI_LevelCurrent.m_Content.m_xiongniao1.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_ciniao2.onDropOn = onDropOn_m_ciniao2;
        m_UI_LevelCurrent.m_Content.m_ciniao2.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_man_bang1.onClicked = onClicked_m_man_bang1;
        m_UI_LevelCurrent.m_Content.m_man_bang1.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_man_bang1.onDropOn = onDropOn_m_man_bang1;
        m_UI_LevelCurrent.m_Content.m_man_bang1.stateBangdingSelected();

        // m_t7 and m_t5, passed on the two loss paths, share the gameover hook. m_t8, passed on
        // the winning drop, carries gamewin.
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    private void onDropOn_m_man_bang1(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Only xiaodao is acted on here. Winning sets achievement index 1 with key tgrs12, while
        // the loss paths send sbrs12 with -1 or -2.
        if (arg1 == "xiaodao")
        {
            GameController.inst.currentAchievementIndex = 1;
            umengController.instance.UmengEvent("tgrs12");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, true);
        }
    }

    void onClicked_m_man_bang1()
    {
        // Every click passes m_t6. Clicks 1 and 2 do nothing more, and click 3 also starts the
        // loss path. Clicks 4 and later pass m_t6 alone, because the test is for equality with 3.
        clickedTimes++;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, false);
        if (clickedTimes == 3)
        {
            GameController.inst.currentAchievementIndex = -1;
            umengController.instance.UmengEvent("sbrs12");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, true);
        }
        else
        {

        }
    }

    void onDropOn_m_ciniao2(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "chongzi")
        {
            // This handler and the other drop handlers look the controller up again with
            // GetComponent on this GameObject, which returns the same component held in
            // m_LevelController. onBtnRightClicked receives null as its argument.
            gameObject.GetComponent<LevelController>().onBtnRightClicked(null);
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
            lashi = true;
            isSucess();
        }
    }

    void onDropOn_m_xiongniao1(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "chongzi")
        {
            // chongzi dropped here loses with index -2, whereas dropped on m_ciniao1 or m_ciniao2
            // it sets lashi.
            gameObject.GetComponent<LevelController>().onBtnLeftClicked(null);
            GameController.inst.currentAchievementIndex = -2;
            umengController.instance.UmengEvent("sbrs12");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
        }
    }

    void onDropOn_m_ciniao1(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // xiongniao1 is both a pick-up object and a drop target. Dropped here it sets xiadan, and
        // chongzi here takes the same steps as in onDropOn_m_ciniao2.
        if (arg1 == "xiongniao1")
        {
            gameObject.GetComponent<LevelController>().onBtnRightClicked(null);
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
            xiadan = true;
            isSucess();
        }
        else if (arg1 == "chongzi")
        {
            gameObject.GetComponent<LevelController>().onBtnRightClicked(null);
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
            lashi = true;
            isSucess();
        }
    }

    void onClicked_m_yezishu1()
    {
        // The guard lets only the first click pass m_t4 and call isSucess. Later clicks do
        // nothing.
        if (!yezi)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
            yezi = true;
            isSucess();
        }
    }
    void isSucess()
    {
        // The flags are never cleared. Each call made after all three are true schedules another
        // m_t9 call 3.5 seconds later; a second chongzi drop that sets lashi again is one example.
        if (yezi && lashi && xiadan)
        {
            DOTween.Sequence().AppendInterval(3.5f).AppendCallback(()=> {
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9, false);
            });

        }
    }

    void onSceneChanged()
    {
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

    void Update()
    {

    }
}
