/*
 * Runs a puzzle level built on three flags and a story state. Dropping paiqiu, zangyifu and caomao
 * onto m_shizijia sets paiqiu, yifu and caomao, and once all three are set mStoryState moves to
 * daocaoren. Clicking m_yurou3 then either loses, if a flag is missing, or moves to kaoyu1;
 * clicking m_yurou4 moves to kaoyu2. Clicks on m_n84 pass a different item per state, and the
 * level ends when yu1, yu4 or yu5 is dropped onto m_n105. Awake binds the component to the
 * LevelController, and Start, run after Awake, wires every handler.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;

public class levelkaoyudaren : MonoBehaviour
{
    UIDoggame.UI_levelkaoyudaren m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    /// <summary>
    /// Set only by drops on m_shizijia and never cleared. The field yifu tracks the item named
    /// zangyifu.
    /// </summary>
    bool paiqiu = false;
    bool caomao = false;
    bool yifu = false;
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        daocaoren,
        kaoyu1,
        kaoyu2,
        paiqiu,
        caomao,
        yifu
    }
    EventCallback1 m_OnClickedCanPickedUp;
   
    void Awake()
    {
        m_UI_LevelCurrent = UIDoggame.UI_levelkaoyudaren.CreateInstance();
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
        umengController.instance.UmengEvent("jrrs11");
        m_UI_LevelCurrent.m_Content.m_yurou1.onClicked = onClicked_m_yurou1;
        m_UI_LevelCurrent.m_Content.m_yurou1.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_yurou2.onClicked = onClicked_m_yurou2;
        m_UI_LevelCurrent.m_Content.m_yurou2.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_yurou3.onClicked = onClicked_m_yurou3;
        m_UI_LevelCurrent.m_Content.m_yurou3.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_yurou4.onClicked = onClicked_m_yurou4;
        m_UI_LevelCurrent.m_Content.m_yurou4.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_n84.onClicked = onClicked_m_n84;
        m_UI_LevelCurrent.m_Content.m_n84.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_caomao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_zangyifu.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_paiqiu.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yu1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yu4.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yu5.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_shizijia.onDropOn = onDropOn_m_shizijia;
        m_UI_LevelCurrent.m_Content.m_shizijia.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_n105.onDropOn = onDropOn_m_man123;
        m_UI_LevelCurrent.m_Content.m_n105.stateBangdingSelected();


        // m_t13 and m_t5 both carry the gameover hook, and m_t12 carries gamewin.
        m_UI_LevelCurrent.m_Content.m_t12.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t13.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
    }

    /// <summary>
    /// Attached to m_n105 in Start. For each of the three handled names, the sequence plays
    /// effecteat at 0.5 s and dage at 1.5 s (0.5 plus the 1 s interval), and playTransIndex is
    /// called at once without waiting for the sounds. yu4 wins with index 1, yu1 loses with -2 and
    /// yu5 loses with -1. Other names are only logged.
    /// </summary>
    void onDropOn_m_man123(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "yu1")
        {
            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(()=> {
                soundController.instance.PlayingSound("effecteat");
            }).AppendInterval(1).AppendCallback(() => {
                soundController.instance.PlayingSound("dage");
            }).Play();
            GameController.inst.currentAchievementIndex = -2;
            umengController.instance.UmengEvent("sbrs11");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t13,true);
        }
        else if (arg1 == "yu4")
        {
            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() => {
                soundController.instance.PlayingSound("effecteat");
            }).AppendInterval(1).AppendCallback(() => {
                soundController.instance.PlayingSound("dage");
            }).Play();
            GameController.inst.currentAchievementIndex = 1;
            umengController.instance.UmengEvent("tgrs11");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t12,true);
        }
        else if (arg1 == "yu5")
        {
            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() => {
                soundController.instance.PlayingSound("effecteat");
            }).AppendInterval(1).AppendCallback(() => {
                soundController.instance.PlayingSound("dage");
            }).Play();
            GameController.inst.currentAchievementIndex = -1;
            umengController.instance.UmengEvent("sbrs11");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t13,true);
        }
    }

    void onClicked_m_n84()
    {
        // This test stands apart from the else-if chain below, but the states are exclusive, so at
        // most one call is made. In daocaoren a click passes nothing. Example: after m_yurou3
        // succeeds the state is kaoyu1, so the click passes m_t10.
        if(mStoryState==StoryState.init)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9, false);
        }

        if (mStoryState == StoryState.kaoyu1)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10,false);
        }
        else if (mStoryState == StoryState.kaoyu2)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t11, false);
        }
    }

    void onDropOn_m_shizijia(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "paiqiu")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, false);
            paiqiu = true;
        }
        else if (arg1 == "zangyifu")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, false);
            yifu =true;
        }
        else if (arg1 == "caomao")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, false);
            caomao = true;
        }
        // Checked after every drop, unhandled names included. The flags can arrive in any order,
        // and a repeated drop just passes its item again.
        if(paiqiu&&yifu&&caomao)
        {
            mStoryState = StoryState.daocaoren;
        }
    }

    /// <summary>
    /// Sets kaoyu2 from any state with no flag check. Whichever of m_yurou3 (on success) or
    /// m_yurou4 was clicked last therefore decides what m_n84 passes.
    /// </summary>
    void onClicked_m_yurou4()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
        mStoryState = StoryState.kaoyu2;
    }

    void onClicked_m_yurou3()
    {
        // The two tests are complements, so exactly one runs. A missing flag loses with index -3
        // and m_t5; otherwise m_t3 is passed and the state becomes kaoyu1.
        if(!paiqiu || !yifu || !caomao)
        {
            GameController.inst.currentAchievementIndex = -3;
            umengController.instance.UmengEvent("sbrs11");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
        }
        if (paiqiu && yifu && caomao)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
            mStoryState = StoryState.kaoyu1;
        }
    }

    /// <summary>
    /// m_yurou1 and m_yurou2 only pass m_t2 or m_t1 and change no state.
    /// </summary>
    void onClicked_m_yurou2()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
    }

    void onClicked_m_yurou1()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, false);
    }
    void onSceneChanged()
    {
        // Passed to binglevel as the scene-change callback, and every case ends at break.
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
