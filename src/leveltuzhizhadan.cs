/*
 * Runs a level where a looping t0 animation plays from the start until an ending path stops it.
 * Clicks on small items reveal or toggle others: n157, n158 and n159 each show n167, n162 shows
 * n173, and n163 flips its child n164. Dropping n167 on n172 plays t7, dropping n173 on n165 wins
 * through t2, and clicking n168 while n173 is hidden loses through t1. Both endings set the
 * achievement index and send an analytics event before their transition, whose label hook calls
 * the controller.
 */
using FairyGUI;
using UnityEngine;
using UIDoggame;
using DG.Tweening;
using ETModel;

public class leveltuzhizhadan : MonoBehaviour
{
    UI_leveltuzhizhadan m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    public enum StoryState
    {
        init,
        gameover,
        gamewin
    }

    void Awake()
    {
        m_UI_LevelCurrent = UI_leveltuzhizhadan.CreateInstance();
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
        m_UI_LevelCurrent.x = (GRoot.inst.width -  m_UI_LevelCurrent.width) / 2;
        GetComponent<LevelController>().binglevel(
            m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        ETModel.umengController.instance.UmengEvent("jrrs18");
        // With times -1, t0 loops endlessly with no delay, so each ending path calls Stop on it.
        m_UI_LevelCurrent.m_Content.m_t0.SetAutoPlay(true,-1,0);
        // onClick.Set replaces earlier listeners instead of adding one. Once n162 has made n173
        // visible, clicking n168 no longer ends the game.
        m_UI_LevelCurrent.m_Content.m_n168.onClick.Set(() =>{if(!m_UI_LevelCurrent.m_Content.m_n173.visible){gameover(); }});
        // Each click flips n164 between shown and hidden.
        m_UI_LevelCurrent.m_Content.m_n163.onClick.Set(() =>{m_UI_LevelCurrent.m_Content.m_n163.m_n164.visible = !m_UI_LevelCurrent.m_Content.m_n163.m_n164.visible;});
        m_UI_LevelCurrent.m_Content.m_n157.onClick.Set(() =>{m_UI_LevelCurrent.m_Content.m_n167.visible = true;});
        m_UI_LevelCurrent.m_Content.m_n158.onClick.Set(() =>{m_UI_LevelCurrent.m_Content.m_n167.visible = true;});
        m_UI_LevelCurrent.m_Content.m_n159.onClick.Set(() =>{m_UI_LevelCurrent.m_Content.m_n167.visible = true;});

        // Both items use the controller's shared pickup callback, as in the other levels.
        m_UI_LevelCurrent.m_Content.m_n167.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_n173.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_n172.onDropOn = onDropOn;
        m_UI_LevelCurrent.m_Content.m_n172.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_n165.onDropOn = onDropOn_touting;
        m_UI_LevelCurrent.m_Content.m_n165.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_n162.onClick.Set(() =>{m_UI_LevelCurrent.m_Content.m_n173.visible = true;});

        // FairyGUI calls these hooks at the labelled point of t1 or t2, so the result is reported
        // only when the animation gets there.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover",new TransitionHook(m_LevelController.GameOverCallback));
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gamewin",new TransitionHook(m_LevelController.GameWinCallback));

    }

    void onDropOn (string arg1,string arg2)
    {
        Log.Info("arg1: " +arg1 + " on arg2: " + arg2);
        // Only n167 counts here; any other drop is logged and ignored.
        if(arg1 == "n167")
        {
            // t0 is stopped before t7 plays.
            m_UI_LevelCurrent.m_Content.m_t0.Stop();
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7);

        }
    }

    void onDropOn_touting(string arg1 ,string arg2)
    {
        // Only n173 counts; other drops are ignored without a log.
        if(arg1 == "n173")
        {
            // Set before t2 starts, so the value is in place when its gamewin hook fires.
            GameController.inst.currentAchievementIndex = 1;
            ETModel.umengController.instance.UmengEvent("tgrs18");
            m_UI_LevelCurrent.m_Content.m_t0.Stop();
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2,true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    void gameover()
    {
        mStoryState = StoryState.gameover;
        // Stops the looping t0 so it does not keep running under the loss transition.
        m_UI_LevelCurrent.m_Content.m_t0.Stop();
        GameController.inst.currentAchievementIndex = -1;
        ETModel.umengController.instance.UmengEvent("sbrs18");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1,true);

    }

    private void onSceneChanged()
    {
        // Every case is empty, so a scene change has no level-specific effect here.
        switch (GetComponent<LevelController>().mSceneChangeType)
        {
            case LevelController.SceneChangeType.MiddleToLeft:
                {
                    break;
                }
            case LevelController.SceneChangeType.LeftToMiddle:
                {
                    break;
                }
            case LevelController.SceneChangeType.MiddleToRight:
                {
                    break;
                }
            case LevelController.SceneChangeType.RightToMiddle:
                {
                    break;
                }
        }
    }

}
