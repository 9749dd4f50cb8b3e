/*
 * Runs the level built on UI_levelbuyu. Awake creates the view and binds it to the LevelController
 * on this GameObject. Start marks eight items pickable and attaches drop handlers to eight
 * targets, and each handler plays one transition when an expected item name is dropped. Dropping
 * "kaoyu" on m_man_huangry wins and dropping "axe" on m_yuqun loses. Both of those paths set
 * currentAchievementIndex and send a Umeng event before playing a transition whose hook ends the
 * level.
 */
using DG.Tweening;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class levelbuyu : MonoBehaviour
{
    /// <summary>
    /// Created in Awake, laid out in initLevel and removed from GRoot and disposed by
    /// disposeCurrentLevel.
    /// </summary>
    UI_levelbuyu m_UI_LevelCurrent;
    LevelController m_LevelController;
    /// <summary>
    /// Filled from the controller in initLevel and added to every pickable item in Start; null
    /// before Awake.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp = null;
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
    }

    /// <summary>
    /// Only ever set to init here; no handler reads it.
    /// </summary>
    StoryState mStoryState;
    // Use this for initialization
    void Awake()
    {
        m_UI_LevelCurrent = UI_levelbuyu.CreateInstance();
        // Must run before Start, which uses m_LevelController and m_OnClickedCanPickedUp.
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
        // With the width taken from the root, this evaluates to 0, e.g. (960 - 960) / 2.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // binglevel receives the view's parts plus disposeCurrentLevel and onSceneChanged as
        // callbacks, and needs LevelController on the same GameObject.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;
        // Puts the content's m_c1 controller on its first page.
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }

    void Start()
    {
        ETModel.umengController.instance.UmengEvent("jrrs8");
        // m_haicao1 and m_haicao2 are both pickable and drop targets, so each can be dropped onto
        // the other.
        m_UI_LevelCurrent.m_Content.m_haicao1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_haicao2.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_axe.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_shengzi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yu.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_kaoyu.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_bangshengmutiao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yucha.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_haicao1.onDropOn = onDropOn_m_haicao1;
        m_UI_LevelCurrent.m_Content.m_haicao1.stateBangdingSelected();

        // Shares onDropOn_m_haicao1 with m_haicao1; the handler ignores arg2, so a drop gives the
        // same result on either target.
        m_UI_LevelCurrent.m_Content.m_haicao2.onDropOn = onDropOn_m_haicao1;
        m_UI_LevelCurrent.m_Content.m_haicao2.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_mutiao1.onDropOn = onDropOn_m_mutiao1;
        m_UI_LevelCurrent.m_Content.m_mutiao1.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_yuqun.onDropOn = onDropOn_m_yuqun;
        m_UI_LevelCurrent.m_Content.m_yuqun.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_pangxie.onDropOn = onDropOn_m_pangxie;
        m_UI_LevelCurrent.m_Content.m_pangxie.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_shitou.onDropOn = onDropOn_m_shitou;
        m_UI_LevelCurrent.m_Content.m_shitou.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_man_huangry.onDropOn = onDropOn_m_man_huangry;
        m_UI_LevelCurrent.m_Content.m_man_huangry.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_fireeffect.onDropOn = onDropOn_m_fireeffect;
        m_UI_LevelCurrent.m_Content.m_fireeffect.stateBangdingSelected();

        // FairyGUI runs each hook when its transition reaches the label: m_t8 ends in
        // GameOverCallback, m_t1 in GameWinCallback.
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);
    }

    void onDropOn_m_fireeffect(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "yu")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, false);
        }
    }

    void onDropOn_m_man_huangry(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "kaoyu")
        {
            // Sound plays beside the transition: "effecteat" at 0.5 s, "dage" at 1.5 s.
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
            // Written before m_t1 starts; the losing path on m_yuqun writes -1 instead.
            GameController.inst.currentAchievementIndex = 1;
            ETModel.umengController.instance.UmengEvent("tgrs8");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
        }
    }

    void onDropOn_m_shitou(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "bangshengmutiao")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10, false);
        }
    }
  
    void onDropOn_m_mutiao1(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "shengzi")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9, false);
        }
    }

    void onDropOn_m_pangxie(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // The same "axe" plays m_t7 here but loses the level when dropped on m_yuqun.
        if (arg1 == "axe")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, false);
        }
    }

    void onDropOn_m_yuqun(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Sets -1 and plays m_t8, which is hooked to gameover.
        if (arg1 == "axe")
        {
            GameController.inst.currentAchievementIndex = -1;
            ETModel.umengController.instance.UmengEvent("sbrs8");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, true);

        }

        if (arg1 == "yucha")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
        }

    }
    void onDropOn_m_haicao1(string arg1,string arg2)
    {
        ETModel.Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

        // "haicao2" plays m_t4 and "haicao1" plays m_t11, whichever of the two targets it lands
        // on.
        if (arg1 == "haicao2")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
        }
        if (arg1 == "haicao1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t11, false);
        }
    }
    void onSceneChanged()
    {
        // Reads mSceneChangeType from the component again; every case breaks without acting.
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
