/*
 * Runs a level where dropping wangyuanjing plays t1, and clicks then step through pages of
 * controller c2 before one of three buttons ends it. Clicking n186 while c2 is on page 0 opens the
 * next page in order. Rolling over board n185 turns it in 15 degree steps, and the last-page
 * button judges the result from the board's angle. An angle of 0 and an angle other than 0 or 90
 * are two losses with different achievement indexes. Exactly 90 shows page 3 instead of ending.
 * The n182.n183 button wins outright.
 */
using FairyGUI;
using UnityEngine;
using UIDoggame;
using DG.Tweening;
using ETModel;

public class levelwangyuanjing : MonoBehaviour
{
    UI_levelwangyuanjing m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    /// <summary>
    /// The next c2 page that n186 selects. Start sets it to 1, and it rises by one on each click
    /// made from page 0.
    /// </summary>
    int index;
    /// <summary>
    /// The angle applied to n185 on its next rollover. Start sets it to 0.
    /// </summary>
    float rote;
    EventCallback1 m_OnClickedCanPickedUp;
    public enum StoryState
    {
        init,
        gameover,
        gamewin
    }

    void Awake()
    {
        m_UI_LevelCurrent = UI_levelwangyuanjing.CreateInstance();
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
        ETModel.umengController.instance.UmengEvent("jrrs20");
        index = 1;
        rote = 0;
        m_UI_LevelCurrent.m_Content.m_wangyuanjing.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_n188.onDropOn = onDropOn;
        m_UI_LevelCurrent.m_Content.m_n188.stateBangdingSelected();

        //补光
        m_UI_LevelCurrent.m_Content.m_n183.m_n184.onClick.Add(()=>{
            // Returning c2 to page 0 also lets the next n186 click advance to the following page.
            m_UI_LevelCurrent.m_Content.m_c2.selectedIndex = 0;
            m_UI_LevelCurrent.m_Content.m_n177.visible = true;
            m_UI_LevelCurrent.m_Content.m_n178.visible = true;
        });

        //最后补光
        m_UI_LevelCurrent.m_Content.m_n184.m_n185.onClick.Add(()=>{
            // Read at click time. A value of 0 means the board has had at most one rollover, since
            // the first rollover applies 0.
            if(m_UI_LevelCurrent.m_Content.m_n185.rotation == 0)
            {
                // 补光完毕
                GetComponent<LevelController>().onBtnRightClicked(null);
                m_UI_LevelCurrent.m_Content.m_c2.selectedIndex = 0;
                ETModel.umengController.instance.UmengEvent("sbrs20");
                GameController.inst.currentAchievementIndex =  -1;
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2,true);
            }
            else if(m_UI_LevelCurrent.m_Content.m_n185.rotation != 90)
            {
                //斜打靶
                GetComponent<LevelController>().onBtnRightClicked(null);
                m_UI_LevelCurrent.m_Content.m_c2.selectedIndex = 0;
                GameController.inst.currentAchievementIndex =  -2;
                ETModel.umengController.instance.UmengEvent("sbrs20");
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3,true);
            }
            else
            {
                // Exactly 90 ends nothing: c2 goes to page 3 and the level stays open.
                m_UI_LevelCurrent.m_Content.m_c2.selectedIndex = 3;
            }
        });


        //中打靶
        m_UI_LevelCurrent.m_Content.m_n182.m_n183.onClick.Add(()=>{
            // This path always wins, whatever the board's angle.
            m_UI_LevelCurrent.m_Content.m_c2.selectedIndex = 0;
            GetComponent<LevelController>().onBtnRightClicked(null);
            ETModel.umengController.instance.UmengEvent("tgrs20");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t0,true);
        });

        //旋转的板子
        m_UI_LevelCurrent.m_Content.m_n185.onRollOver.Add(keepClick);

        m_UI_LevelCurrent.m_Content.m_n186.onClick.Add(()=>{
            // Example: index starts at 1, so the first click shows page 1 and index becomes 2.
            // Once a handler returns c2 to 0, the next click shows page 2.
            if(m_UI_LevelCurrent.m_Content.m_c2.selectedIndex == 0)
            {
                m_UI_LevelCurrent.m_Content.m_c2.selectedIndex = index;
                index++;
            }
        });

            // t3 and t2 are the two losses and share the controller's game-over callback; t0 is
            // the only win.
            m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover",new TransitionHook(m_LevelController.GameOverCallback));
            m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover",new TransitionHook(m_LevelController.GameOverCallback));
            m_UI_LevelCurrent.m_Content.m_t0.SetHook("gamewin",new TransitionHook(m_LevelController.GameWinCallback));
    }

    void keepClick()
    {
        // The angle is applied first and stepped after. Successive rollovers set 0, 15, 30, and so
        // on up to 90, then 105, and from there alternate between 90 and 105.
        m_UI_LevelCurrent.m_Content.m_n185.rotation = rote;
        rote = rote > 90 ? 90 : rote + 15;
    }

    void onDropOn (string arg,string arg2){
        // Only a wangyuanjing drop plays t1; other drops are ignored without a log.
        if(arg == "wangyuanjing")
        {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1);
        }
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
