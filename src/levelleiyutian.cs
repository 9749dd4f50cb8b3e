/*
 * Runs a puzzle level where clicking m_yezi3 wins and clicking m_yezi1 loses, with no flag checked
 * on either click. The isshoulijian flag is set by dropping shoulijian onto m_yezishu. It gates
 * the only other effect: after it is set, dropping changmugan onto m_yezi1 passes m_t4. Awake
 * binds the component to the LevelController on the same GameObject, and Start, run after Awake,
 * attaches the handlers and hooks.
 */
using UnityEngine;
using FairyGUI;
using ETModel;

public class levelleiyutian : MonoBehaviour
{
    UIDoggame.UI_levelleiyutian m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    public enum StoryState
    {
        init,
        gameover,
        gamewin
    }
    EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Goes from false to true on a shoulijian drop onto m_yezishu and is never cleared.
    /// </summary>
    bool isshoulijian = false;
    void Awake()
    {
        m_UI_LevelCurrent = UIDoggame.UI_levelleiyutian.CreateInstance();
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
        umengController.instance.UmengEvent("jrrs5");
        m_UI_LevelCurrent.m_Content.m_xingli.onClicked = onClicked_m_xingli;
        m_UI_LevelCurrent.m_Content.m_xingli.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_changmugan.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_shoulijian.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yezishu.onDropOn = onDropOn_m_yezishu;
        m_UI_LevelCurrent.m_Content.m_yezishu.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_yezi1.onDropOn = onDropOn_m_yezi1;
        m_UI_LevelCurrent.m_Content.m_yezi1.stateBangdingSelected();
        // m_yezi1 has both a drop handler and a click handler, so a click on it loses even after
        // the drop sequence.
        m_UI_LevelCurrent.m_Content.m_yezi1.onClicked = onClicked_m_yezi1;
        m_UI_LevelCurrent.m_Content.m_yezi1.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_yezi3.onClicked = onClicked_m_yezi3;
        m_UI_LevelCurrent.m_Content.m_yezi3.stateBangdingClicked();

        // m_t5 carries the gameover hook, and m_t1, passed on the win click, carries gamewin.
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);
    }

    void onClicked_m_yezi3()
    {
        // The win path sets achievement index 1 with key tgrs5, matched by -1 and sbrs5 on the
        // loss click below.
        GameController.inst.currentAchievementIndex = 1;
        umengController.instance.UmengEvent("tgrs5");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
    }

    void onClicked_m_yezi1()
    {
        GameController.inst.currentAchievementIndex = -1;
        umengController.instance.UmengEvent("sbrs5");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
    }

    void onDropOn_m_yezi1(string arg1, string arg2)
    {
        // Until shoulijian reaches m_yezishu, every drop here returns without logging. After that
        // only changmugan has an effect, and each such drop passes m_t4 again.
        if (isshoulijian)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            if (arg1 == "changmugan")
            {
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
            }

        }
    }

    void onDropOn_m_yezishu(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Repeated shoulijian drops set the flag again and pass m_t3 again.
        if (arg1== "shoulijian")
        {
            isshoulijian = true;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
        }
    }

    void onClicked_m_xingli()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
    }


    void onSceneChanged()
    {
        // Passed to binglevel as the scene-change callback; every case ends at break, so a call
        // has no effect here.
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
