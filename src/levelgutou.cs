/*
 * Runs one puzzle level. Awake creates the level's FairyGUI component and hands it to the
 * LevelController on the same GameObject, with disposeCurrentLevel and onSceneChanged as
 * callbacks; Start then attaches the click and drop handlers. Dropping the object named gutou1
 * onto m_equan moves mStoryState to dogisgone, and that state decides whether a later click on
 * m_diaochuang takes the win path or the loss path. Start relies on m_LevelController and
 * m_OnClickedCanPickedUp, which initLevel fills during Awake, and Unity runs Awake before Start.
 */
using UnityEngine;
using FairyGUI;
using ETModel;

public class levelgutou : MonoBehaviour
{
    UIDoggame.UI_levelgutou m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;

    /// <summary>
    /// Filled once from the controller's onClickedCanPickedUp, so Start adds this one delegate to
    /// the onClick of every pick-up object.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp;

    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        dogisgone
    }
    void Awake()
    {
        m_UI_LevelCurrent = UIDoggame.UI_levelgutou.CreateInstance();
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
        // After SetSize the width matches GRoot's unless the component limits its size, so this
        // gives 0; for example, (1136 - 1136) / 2 = 0.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }
    void Start()
    {
        umengController.instance.UmengEvent("jrrs2");
        m_UI_LevelCurrent.m_Content.m_caodui.onClicked = onClicked_m_caodui;
        m_UI_LevelCurrent.m_Content.m_caodui.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_diaochuang.onClicked = onClicked_m_diaochuang;
        m_UI_LevelCurrent.m_Content.m_diaochuang.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_gutou1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_equan.onDropOn = onDropOn_m_equan;
        m_UI_LevelCurrent.m_Content.m_equan.stateBangdingSelected();
       
        // The "gamewin" and "gameover" hook labels on m_t4 and m_t5, the two passed to
        // playTransIndex by onClicked_m_diaochuang, are tied to LevelController's callbacks.
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    void onClicked_m_diaochuang()
    {
        // A click while still in init goes to the else branch: achievement index -1, key sbrs2 and
        // m_t5. The win branch sets index 1 and sends tgrs2.
        if (mStoryState == StoryState.dogisgone)
        {
            GameController.inst.currentAchievementIndex = 1;
            umengController.instance.UmengEvent("tgrs2");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);
        }
        else
        {
            umengController.instance.UmengEvent("sbrs2");
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
        }
    }

    void onDropOn_m_equan(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // arg1 is compared with the name of an object registered for pick-up in Start. A drop of
        // any other name is only logged.
        if (arg1 == "gutou1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3,false);
            mStoryState = StoryState.dogisgone;
        }
    }

    void onClicked_m_caodui()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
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
