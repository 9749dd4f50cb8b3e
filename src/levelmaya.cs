/*
 * Runs one puzzle level on a FairyGUI screen. Awake builds the level's UI instance and hands its
 * parts, plus two callbacks, to the LevelController on the same GameObject; Start then wires
 * pick-up items, drop targets and click targets to the handlers below. Each handler checks which
 * item was dropped, or how often a target was clicked, and passes a member of m_Content to
 * m_LevelController.playTransIndex. Dropping "n235" on any of the three zhu targets loses, while
 * one click on zuozhu1 plus two on zhongzhu1 wins. Start uses m_LevelController and
 * m_OnClickedCanPickedUp, which only initLevel sets, so Awake must run before it.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;

public class levelmaya : MonoBehaviour
{
       /// <summary>
       /// Created in Awake before initLevel runs, because initLevel sizes and binds it;
       /// disposeCurrentLevel removes and disposes it.
       /// </summary>
       private UIDoggame.UI_levelmaya m_UI_LevelCurrent;

       private LevelController m_LevelController;
      
       private StoryState mStoryState;   // 剧情状态  

       public enum StoryState
       {
              init,     //初始状态
              gameover,    //游戏结束，失败了
              gamewin,    //游戏胜利
              zuo,
              zhong,
       }

        

        /// <summary>
        /// Holds LevelController.onClickedCanPickedUp, added in Start to the click list of each
        /// pick-up item; the drop handlers match arg1 against those same item names, such as "n235"
        /// for m_n235.
        /// </summary>
        private FairyGUI.EventCallback1 m_OnClickedCanPickedUp;

        /// <summary>
        /// zuo becomes true on the first zuozhu1 click and zhong on the second zhongzhu1 click;
        /// nothing in this class resets either flag, and the win check needs both.
        /// </summary>
        bool zuo = false;
        bool zhong = false;
        /// <summary>
        /// ClickedTimes counts zhongzhu1 clicks and ClickedTimes2 counts zuozhu1 clicks; each click
        /// handler picks one of three members by its count % 3.
        /// </summary>
        int ClickedTimes = 0;
        int ClickedTimes2 = 0;

      
       void Awake()
       {
              m_UI_LevelCurrent = UIDoggame.UI_levelmaya.CreateInstance();

              initLevel();

      
       }

       /// <summary>
       /// Passed to binglevel as a callback; it detaches the component from GRoot first and then
       /// disposes it, so the root is not left holding a disposed child.
       /// </summary>
       void disposeCurrentLevel()
       {
              FairyGUI.GRoot.inst.RemoveChild (m_UI_LevelCurrent);
              m_UI_LevelCurrent.Dispose ();
       }
              

       void initLevel ()
       {
              m_UI_LevelCurrent.SetSize (GRoot.inst.width,GRoot.inst.height);

              // Centres the view horizontally: if the width stays as set, x is 0; if it ends at
              // 1000 on a 1136-wide root, x is (1136 - 1000) / 2 = 68.
              m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
      
              // Reached through GetComponent, so a LevelController must be on the same GameObject
              // or this throws a NullReferenceException; it receives the dispose and scene-change
              // callbacks defined in this class.
              this.GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,m_UI_LevelCurrent.m_block,m_UI_LevelCurrent.m_UI,m_UI_LevelCurrent.m_sceneChange,m_UI_LevelCurrent.m_Content,disposeCurrentLevel,onSceneChanged);
       
	       m_LevelController = this.GetComponent<LevelController>();
              m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

              

              mStoryState = StoryState.init;

              // Index 0 of m_c1 is selected at load.
              m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;



       }

     

       // Use this for initialization
	void Start () {

            // Reports "jrrs15" once per Start; the failure and win paths below report "sbrs15" and
            // "tgrs15".
            umengController.instance.UmengEvent("jrrs15");

              // These four items are the only arg1 values the drop handlers test: chanzi3,
              // yuanhuan1, yuanhuan2 and n235.
              m_UI_LevelCurrent.m_Content.m_chanzi3.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_yuanhuan1.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_yuanhuan2.onClick.Add (m_OnClickedCanPickedUp);

            m_UI_LevelCurrent.m_Content.m_n235.onClick.Add(m_OnClickedCanPickedUp);

             

              // Each drop target gets its handler and then stateBangdingSelected; each click
              // target further down gets its handler and then stateBangdingClicked.
              m_UI_LevelCurrent.m_Content.m_tudui3.onDropOn = onDropOn_m_tudui3;
							m_UI_LevelCurrent.m_Content.m_tudui3.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_zuoshizhu.onDropOn = onDropOn_m_zuoshizhu;
							m_UI_LevelCurrent.m_Content.m_zuoshizhu.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_zhongshizhu.onDropOn = onDropOn_m_zhongshizhu;
							m_UI_LevelCurrent.m_Content.m_zhongshizhu.stateBangdingSelected();

              m_UI_LevelCurrent.m_Content.m_guanmucong1.onClicked = onClicked_m_guanmucong1;
              m_UI_LevelCurrent.m_Content.m_guanmucong1.stateBangdingClicked();
              m_UI_LevelCurrent.m_Content.m_zuozhu1.onClicked = onClicked_m_zuozhu1;
              m_UI_LevelCurrent.m_Content.m_zuozhu1.stateBangdingClicked();
              m_UI_LevelCurrent.m_Content.m_zhongzhu1.onClicked = onClicked_m_zhongzhu1;
              m_UI_LevelCurrent.m_Content.m_zhongzhu1.stateBangdingClicked();
              m_UI_LevelCurrent.m_Content.m_haibao.onClicked = onClicked_m_haibao;
              m_UI_LevelCurrent.m_Content.m_haibao.stateBangdingClicked();

              // zuozhu1 and zhongzhu1 take both a click handler and a drop handler: clicking them
              // moves toward the win, while dropping n235 on them loses.
              m_UI_LevelCurrent.m_Content.m_zuozhu1.onDropOn = onDropOn_m_zuozhu1;
							m_UI_LevelCurrent.m_Content.m_zuozhu1.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_zhongzhu1.onDropOn = onDropOn_m_zhongzhu1;
							m_UI_LevelCurrent.m_Content.m_zhongzhu1.stateBangdingSelected();

              m_UI_LevelCurrent.m_Content.m_youzhu1.onDropOn = onDropOn_m_youzhu1;
							m_UI_LevelCurrent.m_Content.m_youzhu1.stateBangdingSelected();

              // Ties the "gamewin" label in m_t12 to GameWinCallback and the "gameover" labels in
              // m_t13, m_t14 and m_t15 to GameOverCallback; these four are the only members the
              // handlers pass with true.
              m_UI_LevelCurrent.m_Content.m_t12.SetHook("gamewin",m_LevelController.GameWinCallback);

              m_UI_LevelCurrent.m_Content.m_t13.SetHook("gameover",m_LevelController.GameOverCallback);

              m_UI_LevelCurrent.m_Content.m_t14.SetHook("gameover",m_LevelController.GameOverCallback);
              m_UI_LevelCurrent.m_Content.m_t15.SetHook("gameover",m_LevelController.GameOverCallback);

              
	}

        /// <summary>
        /// Only n235 reacts here, losing through m_t15; any other item dropped on youzhu1 is only
        /// logged.
        /// </summary>
        private void onDropOn_m_youzhu1(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            if (arg1 == "n235")
            {
                    // Each loss sets the achievement index to -1 before reporting and playback;
                    // the win path sets 1.
                    GameController.inst.currentAchievementIndex = -1;
                   umengController.instance.UmengEvent("sbrs15");
                   m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t15, true);
       	
            }

        }

        /// <summary>
        /// Same loss pattern as youzhu1, but through m_t14.
        /// </summary>
        private void onDropOn_m_zhongzhu1(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

            if (arg1 == "n235")
            {
                    GameController.inst.currentAchievementIndex = -1;
                   umengController.instance.UmengEvent("sbrs15");
                   m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t14, true);
       	
            }


            
        }

        /// <summary>
        /// Same loss pattern again, through m_t13.
        /// </summary>
        private void onDropOn_m_zuozhu1(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            if (arg1 == "n235")
            {
                    GameController.inst.currentAchievementIndex = -1;
                   umengController.instance.UmengEvent("sbrs15");
       		m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t13, true);
            }

           




            
        }

        private void onClicked_m_haibao()
        {
             m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2 ,false);
        }

        /// <summary>
        /// Worked example: clicks 1, 2, 3 and 4 give m_t9, then m_t10 (setting zhong), then m_t11,
        /// then m_t9 again; zhong stays true after the second click.
        /// </summary>
        private void onClicked_m_zhongzhu1()
        {

            ClickedTimes++;
            if(ClickedTimes % 3 == 1)
            {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9,3);
            }

            if(ClickedTimes % 3 == 2)
            {
                   m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10,3);
                    zhong = true;
            }

            if(ClickedTimes % 3 == 0)
            {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t11,3);
            }

            // Both click handlers run this check, so whichever click completes the pair wins:
            // after one zuozhu1 click, a second zhongzhu1 click plays m_t10 and then m_t12 in the
            // same call.
            if(zuo == true && zhong == true)
            {
                    GameController.inst.currentAchievementIndex = 1;
                    umengController.instance.UmengEvent("tgrs15");
                  m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t12,true);
            }
 
           
              

        }

        private void onClicked_m_zuozhu1()
        {
             
              // The first click (count 1) plays m_t6 and sets zuo, so a single click covers this
              // side; counts 2 and 0 mod 3 play m_t7 and m_t8.
              ClickedTimes2++;
              if(ClickedTimes2 % 3 == 1)
              {
                   m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6,3);
                   zuo = true;
              }
              if(ClickedTimes2 % 3 == 2)
              {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7,3);
              }

              if(ClickedTimes2 % 3 == 0)
              {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8,3);
              }
        
              if(zuo == true && zhong == true)
              {
                    GameController.inst.currentAchievementIndex = 1;
                    umengController.instance.UmengEvent("tgrs15");
                     m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t12,true);
              }
              
        }

        private void onClicked_m_guanmucong1()
        {
             m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1 ,false);
        }

        /// <summary>
        /// Only yuanhuan2 reacts on zhongshizhu, and only yuanhuan1 on zuoshizhu below; swapping
        /// the rings only logs.
        /// </summary>
        private void onDropOn_m_zhongshizhu(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            if (arg1 == "yuanhuan2")
            {
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5 , false);
            }
        }

        private void onDropOn_m_zuoshizhu(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            if (arg1 == "yuanhuan1")
            {
                      m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4 , false);
            }
        }

        private void onDropOn_m_tudui3(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            // chanzi3 on tudui3 plays m_t3 with no outcome attached.
            if (arg1 == "chanzi3")
            {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3 , false);
      	
            }

           
        }

 


        /// <summary>
        /// Passed to binglevel as a callback; it reads mSceneChangeType, and each of the four
        /// direction cases and the default only break.
        /// </summary>
        void onSceneChanged(){
		switch (this.GetComponent<LevelController>().mSceneChangeType) {
		case LevelController.SceneChangeType.MiddleToLeft:
				
				break;
		case LevelController.SceneChangeType.LeftToMiddle:
				
				break;

		case LevelController.SceneChangeType.MiddleToRight:
				
				break;
		case LevelController.SceneChangeType.RightToMiddle:
				
				break;

		default:
				break;
		}
	}  
        
        // Update is called once per frame
	void Update () {
         
	
	}
}
