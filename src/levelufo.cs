/*
 * Runs a level made of several separate item interactions on one view, each dispatched to the
 * shared LevelController as a transition. Pickable items share the controller's pickup callback.
 * Drop handlers test the dragged item's name, while click handlers act at once. Two losses both
 * send the "sbrs10" event but set different achievement indexes: -1 for clicking yeji1 and -2 for
 * clicking snake1. Feeding "waimai" to the man is the only win. nokia and snake1 each take both a
 * click and a drop handler, each bound by its own stateBangding call.
 */
using FairyGUI;
using UnityEngine;
using UIDoggame;
using DG.Tweening;
using ETModel;

public class levelufo : MonoBehaviour
{
    UI_levelufo m_UI_LevelCurrent;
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
        // This runs in Awake so the view and controller fields are ready before Start wires
        // handlers.
        m_UI_LevelCurrent = UI_levelufo.CreateInstance();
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
        // another width.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // Hands the controller this class's dispose and scene-change callbacks along with the view
        // parts.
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
        ETModel.umengController.instance.UmengEvent("jrrs10");
        // nokia reacts both to a click, which plays t4, and to a wifi2 drop, which plays t7.
        m_UI_LevelCurrent.m_Content.m_nokia.onClicked = onClicked_m_nokia;
        m_UI_LevelCurrent.m_Content.m_nokia.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_mutiao1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_wifi2.onClick.Add(m_OnClickedCanPickedUp);

        //水蛇
        m_UI_LevelCurrent.m_Content.m_waimai.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_chanzi.onClick.Add(m_OnClickedCanPickedUp);
        // snake1 also takes two handlers: dropping mutiao1 on it plays t1, while clicking it ends
        // the level in a loss.
        m_UI_LevelCurrent.m_Content.m_snake1.onDropOn = onDropOn_m_snake1;
        m_UI_LevelCurrent.m_Content.m_snake1.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_snake1.onClicked = onClicked_m_snake1;
        m_UI_LevelCurrent.m_Content.m_snake1.stateBangdingClicked();
        //土坑
        m_UI_LevelCurrent.m_Content.m_tukeng.onDropOn = onDropOn_m_tukeng;
        m_UI_LevelCurrent.m_Content.m_tukeng.stateBangdingSelected();


        m_UI_LevelCurrent.m_Content.m_nokia.onDropOn = onDropOn_m_nokia;
        m_UI_LevelCurrent.m_Content.m_nokia.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_man_huangry.onDropOn = onDropOn_m_man_huangry;
        m_UI_LevelCurrent.m_Content.m_man_huangry.stateBangdingSelected();
        //夜鸡大餐
        m_UI_LevelCurrent.m_Content.m_yeji1.onClicked = onClicked_m_yeji1;
        m_UI_LevelCurrent.m_Content.m_yeji1.stateBangdingClicked();
        //石碑
        m_UI_LevelCurrent.m_Content.m_shibei1.onClicked = onClicked_m_shibei1;
        m_UI_LevelCurrent.m_Content.m_shibei1.stateBangdingClicked();


        // When t1 reaches the effect_fist label, the "fist" sound plays, timed to the animation
        // rather than to the drop.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("effect_fist", () => {soundController.instance.PlayingSound("fist");});
        // t8 is the only win transition. t5 and t3 are both losses and share the controller's
        // game-over callback.
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gamewin",new TransitionHook(m_LevelController.GameWinCallback));
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover",new TransitionHook(m_LevelController.GameOverCallback));
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover",new TransitionHook(m_LevelController.GameOverCallback));

    }

    void onClicked_m_shibei1()
    {
            // Plays t9 on every click, with no condition and no outcome recorded.
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9);
    }

    void onClicked_m_yeji1()
    {
            // The snake1 click sends the same event with -2, so only this index tells the two
            // losses apart.
            GameController.inst.currentAchievementIndex =  -1;
            ETModel.umengController.instance.UmengEvent("sbrs10");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5,true);
    }

    void onDropOn_m_man_huangry (string arg1,string arg2)
    {
        Log.Info("arg1: " +arg1 + " on arg2: " + arg2);
        // Any dragged item other than waimai is only logged.
        if(arg1 == "waimai")
        {
            GameController.inst.currentAchievementIndex = 1;
            ETModel.umengController.instance.UmengEvent("tgrs10");
            // Runs alongside t8: the eat sound plays at 0.5 s and the second sound at 1.5 s after
            // the drop.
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
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8,true);
        }
    }

    void onDropOn_m_nokia (string arg1 ,string arg2)
    {
        Log.Info("arg1: " +arg1 + " on arg2: " + arg2);
        // Only a wifi2 drop plays t7; other drops are logged and ignored.
        if(arg1 == "wifi2")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7);
        }
    }

    void onDropOn_m_tukeng(string arg1 ,string arg2)
    {
        Log.Info("arg1: " +arg1 + " on arg2: " + arg2);
        // Only chanzi opens t2 here; other drops are logged and ignored.
        if(arg1 == "chanzi")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2);
        }
    }

    void onClicked_m_snake1 ()
    {
        // -2 distinguishes this loss from the yeji1 loss, which sends the same event.
        GameController.inst.currentAchievementIndex =  -2;
        ETModel.umengController.instance.UmengEvent("sbrs10");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3,true);
    }

    void onDropOn_m_snake1 (string arg1 ,string arg2)
    {
        Log.Info("arg1: " +arg1 + " on arg2: " + arg2);
        // Only mutiao1 plays t1, which carries the fist sound hook.
        if(arg1 == "mutiao1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1);
        }
    }

    void onClicked_m_nokia()
    {
        // The click plays t4 unconditionally, each time it fires.
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4);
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

    // Update is called once per frame
    void Update()
    {

    }

}
