/*
 * Runs one level on a FairyGUI view. Awake builds the view and hands it to the shared
 * LevelController, and Start then attaches click and drop handlers to the scene's items. Every
 * pickable item shares the controller's pickup callback. Dropping a matching item on a target
 * plays a named transition through the controller. Feeding "kaoyu" to the man wins and feeding
 * "siyu" loses; each path writes the achievement index before its transition, whose label hook
 * hands control back to the controller.
 */
using FairyGUI;
using UnityEngine;
using DG.Tweening;
using UIDoggame;
using ETModel;

public class levelshenghuo : MonoBehaviour
{
    /// <summary>
    /// The level's generated view. It is created in Awake, and disposeCurrentLevel removes it from
    /// the root and disposes it when the controller calls back.
    /// </summary>
    UI_levelshenghuo m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Counts wood box clicks and is not reset anywhere, so every click from the third on takes the
    /// level branch.
    /// </summary>
    int clickedTimes = 0;
    public enum StoryState
    {
        init,
        gameover,
        gamewin
    }

    void Awake()
    {
        // This runs in Awake so the view and controller fields are set before Start wires handlers
        // to them.
        m_UI_LevelCurrent = UI_levelshenghuo.CreateInstance();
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
        // The width was just set to the root width, so this gives 0 unless SetSize ended on
        // another width, in which case it centres the view.
        m_UI_LevelCurrent.x = (GRoot.inst.width -  m_UI_LevelCurrent.width) / 2;
        // Besides the view parts, passes this class's dispose and scene-change callbacks so the
        // controller can tear the view down and report scene moves.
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
        // Puts controller c1 on its first page for a fresh start.
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        ETModel.umengController.instance.UmengEvent("jrrs3");
        // The three items share one callback, so pickup behaviour lives in the controller, not
        // here.
        m_UI_LevelCurrent.m_Content.m_huochai.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_siyu.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_kaoyu.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_woodbox.onClicked = onClicked_m_woodbox;
        m_UI_LevelCurrent.m_Content.m_woodbox.stateBangdingClicked();

        //踩到柴堆
        m_UI_LevelCurrent.m_Content.m_chaidui.onDropOn = onDropOn_m_chaidui;
        m_UI_LevelCurrent.m_Content.m_chaidui.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_fireeffect.onDropOn = onDropOn_m_fireeffect;
        m_UI_LevelCurrent.m_Content.m_fireeffect.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_man_huangry.onDropOn = onDropOn_m_man_huangry;
        m_UI_LevelCurrent.m_Content.m_man_huangry.stateBangdingSelected();

        // FairyGUI calls these hooks when t4 or t3 reaches its label, so the result is reported
        // only when the animation gets there.
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gamewin",new TransitionHook(m_LevelController.GameWinCallback));
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover",new TransitionHook(m_LevelController.GameOverCallback));
    }

    void onDropOn_m_fireeffect (string arg1 ,string arg2)
    {
        Log.Info("arg1: " +arg1 + " on arg2: " + arg2);
        // Any other dropped item is only logged.
        if(arg1 == "siyu")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2);
        }
    }

    void onDropOn_m_man_huangry (string arg1,string arg2)
    {
        Log.Info("arg1: " +arg1 + " on arg2: " + arg2);
        if(arg1 == "kaoyu")
        {
            // The sequence runs alongside t4 rather than before it: the eat sound plays 0.5 s
            // after the drop and the second sound 1 s later, at 1.5 s.
            DOTween.Sequence()
            .AppendInterval(0.5f)
            .AppendCallback(()=>{
                             soundController.instance.PlayingSound("effecteat");
               })
            .AppendInterval(1f)
            .AppendCallback(()=>{
                            soundController.instance.PlayingSound("dage");
            })
            .Play();
            // Written before t4 starts, so the value is in place when t4's gamewin hook calls the
            // controller.
            GameController.inst.currentAchievementIndex = 1;
            ETModel.umengController.instance.UmengEvent("tgrs3");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4,true);
        }

        // siyu uses the same sound sequence as the win, but it sets -1 and plays the loss
        // transition t3, which keeps the level locked as the win does.
        if(arg1 == "siyu")
        {
            DOTween.Sequence()
            .AppendInterval(0.5f)
            .AppendCallback(()=>{
                             soundController.instance.PlayingSound("effecteat");
               })
            .AppendInterval(1f)
            .AppendCallback(()=>{
                            soundController.instance.PlayingSound("dage");
            })
            .Play();
            // -1 is the only value that marks this loss here; it is set before t3 starts, for the
            // same reason as the win.
            GameController.inst.currentAchievementIndex = -1;
            ETModel.umengController.instance.UmengEvent("sbrs3");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3,true);
        }
    }

    void onDropOn_m_chaidui (string arg1, string arg2)
    {
        Log.Info("arg1: " +arg1 + " on arg2: " + arg2);
        if(arg1 == "huochai")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6);
        }
    }

    void onClicked_m_woodbox ()
    {
        // Example: the first two clicks play the box's own t1, and the third and any later click
        // plays the level's t1 through the controller.
        clickedTimes = clickedTimes + 1;
        if(clickedTimes >= 3)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1);
        }
        else
        {
            m_UI_LevelCurrent.m_Content.m_woodbox.m_t1.Play();
        }
    }

    void onSceneChanged()
    {
        // Every case is empty, so a scene change has no level-specific effect here.
        switch(GetComponent<LevelController> ().mSceneChangeType)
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

    // Update is called once per frame
    void Update()
    {

    }

}
