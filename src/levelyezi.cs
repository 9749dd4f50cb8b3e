/*
 * Runs one puzzle level. Awake creates UI_levelyezi and hands its parts to the LevelController on
 * the same GameObject. Start wires the pickable items to the controller's click handler, assigns a
 * drop handler to each target and hooks the transition events for sound, win and game over. The
 * drop handlers compare the dropped object's name and play transitions through playTransIndex,
 * with `select` recording which stacked plank received a drop. The level is won by dropping yezi
 * on man_thirsty. It is lost by dropping shuiping there or by clicking yezishu, and each ending
 * sets currentAchievementIndex first.
 */
using FairyGUI;
using UnityEngine;
using DG.Tweening;
using ETModel;
using UIDoggame;

public class levelyezi : MonoBehaviour
{
    UI_levelyezi m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    /// <summary>
    /// Caches the controller's click handler so that the same delegate is added to all nine
    /// pickable items.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp = null;
    /// <summary>
    /// initLevel sets this to init.
    /// </summary>
    public enum StoryState {
        init,   // 游戏开始
        gameover,   // 游戏失败
        gamewin,     // 游戏胜利
    }

    void Awake()
    {
        m_UI_LevelCurrent = UI_levelyezi.CreateInstance();
        // Binding happens in Awake, so the controller and its handler exist before Start wires
        // events to them.
        initLevel();
    }
    void disposeCurrentLevel() {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }
    void initLevel() {
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // binglevel receives the level root, block, UI, scene-change and content components, plus
        // two callbacks: one removes and disposes this level's UI, the other runs onSceneChanged.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content ,
            ()=> {
                disposeCurrentLevel();
            } ,
            ()=> {
                onSceneChanged();
            });
        m_LevelController = GetComponent<LevelController>();
        // The handler is read only after binglevel has run on the same controller.
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;

        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;

    }
    /// <summary>
    /// 0 means no plank target has been hit yet. 1, 2 or 3 names the mutiao target that last
    /// received another plank, and onDropOn_m_mugan uses it to pick m_t17, m_t16 or m_t15.
    /// </summary>
    private int select = 0;

    // Use this for initialization
    void Start()
    {
        umengController.instance.UmengEvent("jrrs4");
        select = 0;
        m_UI_LevelCurrent.m_Content.m_mutiao1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_mutiao2.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_mutiao3.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_mugan.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_changmugan.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_zonglvye.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_kongshuiping.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_shuiping.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yezi.onClick.Add(m_OnClickedCanPickedUp);

        // Each target gets its onDropOn first and then has its drag and drop events bound.
        m_UI_LevelCurrent.m_Content.m_mutiao1.onDropOn = onDropOn_m_mutiao1;
        m_UI_LevelCurrent.m_Content.m_mutiao1.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_mugan.onDropOn = onDropOn_m_mugan; 
        m_UI_LevelCurrent.m_Content.m_mugan.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_mutiao2.onDropOn = onDropOn_m_mutiao2;
        m_UI_LevelCurrent.m_Content.m_mutiao2.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_mutiao3.onDropOn = onDropOn_m_mutiao3; 
        m_UI_LevelCurrent.m_Content.m_mutiao3.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_dahai.onDropOn = onDropOn_m_dahai;
        m_UI_LevelCurrent.m_Content.m_dahai.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_yezishu.onDropOn = onDropOn_m_yezishu; 
        m_UI_LevelCurrent.m_Content.m_yezishu.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_man_thirsty.onDropOn = onDropOn_m_man_thirsty;
        m_UI_LevelCurrent.m_Content.m_man_thirsty.stateBangdingSelected();


        m_UI_LevelCurrent.m_Content.m_yezishu.onClicked = onClicked_m_yezishu;
        m_UI_LevelCurrent.m_Content.m_yezishu.stateBangdingClicked();

        // The "effect_fist" label in m_t9 plays the "fist" sound.
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("effect_fist", () => {
            soundController.instance.PlayingSound("fist");
        });
        // m_t1 leads to the win callback. Both m_t12 and m_t2 lead to game over.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t12.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);


    }

    /// <summary>
    /// Clicking yezishu ends the level in failure with achievement index -2. true is passed only
    /// for the three ending transitions m_t1, m_t2 and m_t12.
    /// </summary>
    private void onClicked_m_yezishu() {
        GameController.inst.currentAchievementIndex = -2;
        umengController.instance.UmengEvent("sbrs4");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, true);
    }

    /// <summary>
    /// The dropped name is ignored and only `select` decides. For example, mutiao1 dropped on
    /// mutiao2 sets select to 2, and a later drop on mugan plays m_t16. With select 0, nothing
    /// plays.
    /// </summary>
    void onDropOn_m_mugan(string arg1, string arg2) {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (select == 1)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t17, false);
        }
        if (select == 2)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t16, false);
        }
        if (select == 3)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t15, false);
        }
    }
    /// <summary>
    /// Only shuiping (lose, index -1, m_t12) and yezi (win, index 1, m_t1) have an effect. Any
    /// other name does nothing.
    /// </summary>
    void onDropOn_m_man_thirsty(string arg1, string arg2) {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "shuiping")
        {
            GameController.inst.currentAchievementIndex = -1;
            umengController.instance.UmengEvent("sbrs4");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t12, true);
        }
        if (arg1 == "yezi")
        {
            GameController.inst.currentAchievementIndex = 1;
            umengController.instance.UmengEvent("tgrs4");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1 , true);
        }
    }
    /// <summary>
    /// mugan plays m_t10. changmugan plays m_t9, which fires the fist sound hook.
    /// </summary>
    void onDropOn_m_yezishu(string arg1, string arg2) {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

        if (arg1 == "mugan")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10,false);
        }
        if (arg1 == "changmugan")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9 , false);
        }
    }
    /// <summary>
    /// Only kongshuiping has an effect here: it plays m_t11.
    /// </summary>
    void onDropOn_m_dahai(string arg1, string arg2) {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "kongshuiping")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t11,false);
        }
    }
    /// <summary>
    /// Either other plank plays m_t3 and sets select to 3. mugan plays m_t7 and leaves select
    /// unchanged. The same pattern holds for mutiao2 and mutiao1.
    /// </summary>
    void onDropOn_m_mutiao3 (string arg1 , string arg2) {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "mutiao2")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3 , false);
            select = 3;
        }
        if (arg1 == "mutiao1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3 , false);
            select = 3;
        }
        if (arg1 == "mugan")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7,false);
        }
    }
    void onDropOn_m_mutiao2(string arg1, string arg2) {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 =="mutiao1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4,false);
            select = 2;
        }
        if (arg1 == "mutiao3")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4 ,false);
            select = 2;
        }
        if (arg1 == "mugan")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6,false);
        }
    }
    void onDropOn_m_mutiao1(string arg1 , string arg2) {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 =="mutiao2")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5,false);
            select = 1;
        }
        if (arg1 == "mutiao3")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5,false);
            select = 1;
        }
        if (arg1 == "mugan")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8,false);
        }
    }


    /// <summary>
    /// Reads the controller's scene-change type. Every case is empty, so no direction has an effect
    /// yet.
    /// </summary>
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

    // Update is called once per frame
    void Update()
    {

    }
}
