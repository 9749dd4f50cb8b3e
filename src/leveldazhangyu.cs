/*
 * Runs an ordered-click level on UI_leveldazhangyu. Dropping "n174" on m_n184 sets isStart and
 * plays m_t0, after which m_n180, m_n186, m_n187 and m_n188 must be clicked in that order. index
 * counts correct clicks, and a click out of order, or any click on m_n197, calls over(). over()
 * plays m_t1, whose hook ends in GameOverCallback. Dropping "n179" on m_n184 plays m_t3, hooked to
 * GameWinCallback.
 */
using DG.Tweening;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class leveldazhangyu : MonoBehaviour
{
    UI_leveldazhangyu m_UI_LevelCurrent;
    LevelController m_LevelController;
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
    }

    StoryState mStoryState;

    /// <summary>
    /// Set in initLevel from the controller and added to m_n174 and m_n179 so they can be picked up
    /// and dropped on m_n184.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp = null;

    // Use this for initialization
    void Awake()
    {
        m_UI_LevelCurrent = UI_leveldazhangyu.CreateInstance();
        // Runs before Start, which needs m_LevelController and the click handler in place.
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

    /// <summary>
    /// The next expected step, 0 to 3 for m_n180, m_n186, m_n187, m_n188; it is 4 after m_n188, so
    /// any later click on these four calls over().
    /// </summary>
    int index;
    /// <summary>
    /// Clicks on the four step items do nothing until the "n174" drop sets this; nothing here sets
    /// it back to false.
    /// </summary>
    bool isStart = false;
    void Start()
    {
        ETModel.umengController.instance.UmengEvent("jrrs19");
        index = 0;
        m_UI_LevelCurrent.m_Content.m_n174.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_n179.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_n184.onDropOn = onDropOn;
        m_UI_LevelCurrent.m_Content.m_n184.stateBangdingSelected();

       m_UI_LevelCurrent.m_Content.m_n180.onClick.Add(()=>{
           if (isStart)
           {
               // E.g. clicking m_n180 then m_n187: m_n180 sees 0 and moves index to 1, m_n187 sees
               // 1 instead of 2 and calls over().
               if (index == 0)
               {
                   m_UI_LevelCurrent.m_Content.m_n180.m_c1.selectedIndex = 1;
                   index++;
               }else
               {
                   over();
               }
           }
       });
       m_UI_LevelCurrent.m_Content.m_n186.onClick.Add(()=>{
           if (isStart)
           {
               if (index == 1)
               {
                   m_UI_LevelCurrent.m_Content.m_n186.m_c1.selectedIndex = 1;
                   index++;
               }else
               {
                   over();
               }
           }
       });

       m_UI_LevelCurrent.m_Content.m_n187.onClick.Add(()=>{
           if (isStart)
           {
               if (index == 2)
               {
                   m_UI_LevelCurrent.m_Content.m_n187.m_c1.selectedIndex = 1;
                   index++;
               }else
               {
                   over();
               }
           }
       });

       m_UI_LevelCurrent.m_Content.m_n188.onClick.Add(()=>{
           if (isStart)
           {
               if (index == 3)
               {
                   // index moves to 4 before m_t2 plays, so a repeated click on m_n188 loses.
                   index++;
                   m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
               }else
               {
                   over();
               }
           }
       });

       // Checks neither isStart nor index, so this click loses at any time.
       m_UI_LevelCurrent.m_Content.m_n197.onClick.Add(()=>{
           over();
       });


       // FairyGUI calls each hook when its transition reaches the label.
       m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
       m_UI_LevelCurrent.m_Content.m_t3.SetHook("gamewin", m_LevelController.GameWinCallback);


    }

    void onDropOn(string arg,string arg2)
    {
        if (arg == "n174")
        {
            isStart = true;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t0, false);
        }
        // Checks neither isStart nor index, so this drop wins at any point.
        if (arg == "n179")
        {
          GameController.inst.currentAchievementIndex = 1;
          ETModel.umengController.instance.UmengEvent("tgrs19");
          m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
        }
    }

    void over()
    {
        // Set to -1 before m_t1 plays; the winning drop sets 1.
        GameController.inst.currentAchievementIndex = -1;
        ETModel.umengController.instance.UmengEvent("sbrs19");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
    }
  
    void onSceneChanged()
    {
        // Reads the component again; no case acts.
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
