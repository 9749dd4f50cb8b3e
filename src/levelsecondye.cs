/*
 * Runs a level whose outcome depends on mStoryState as well as on drops and clicks. Awake builds
 * the UI and binds it to the LevelController on the same GameObject, and Start wires items,
 * targets and hooks. Dropping chongdianqi on shouji plays m_t4 and moves mStoryState to guntang.
 * That changes what clicking caocong does: before the drop it loses through m_t7, afterwards it
 * plays m_t6. Clicking diannao loses with achievement -2, and dropping binggan on man_huangry2
 * wins.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;

public class levelsecondye : MonoBehaviour
{
       private UIDoggame.UI_levelsecondye m_UI_LevelCurrent;

       private LevelController m_LevelController;
      
       /// <summary>
       /// Starts as init in initLevel; only onDropOn_m_shouji changes it, and only
       /// onClicked_m_caocong reads it.
       /// </summary>
       private StoryState mStoryState;   // 剧情状态  

       public enum StoryState
       {
              init,     //初始状态
              gameover,    //游戏结束，失败了
              gamewin,    //游戏胜利
              /// <summary>
              /// Reached only by dropping chongdianqi on shouji.
              /// </summary>
              guntang,    //烫伤
        }

        

        private FairyGUI.EventCallback1 m_OnClickedCanPickedUp;

      
       void Awake()
       {
              m_UI_LevelCurrent = UIDoggame.UI_levelsecondye.CreateInstance();

              initLevel();

      
       }

       void disposeCurrentLevel()
       {
              FairyGUI.GRoot.inst.RemoveChild (m_UI_LevelCurrent);
              m_UI_LevelCurrent.Dispose ();
       }
              

       void initLevel ()
       {
              m_UI_LevelCurrent.SetSize (GRoot.inst.width,GRoot.inst.height);

              // Centres horizontally; on a 1136-wide root with a width of 1000, x is 68.
              m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
      
              // Needs a LevelController on the same GameObject; the dispose and scene-change
              // callbacks are handed over here.
              this.GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,m_UI_LevelCurrent.m_block,m_UI_LevelCurrent.m_UI,m_UI_LevelCurrent.m_sceneChange,m_UI_LevelCurrent.m_Content,disposeCurrentLevel,onSceneChanged);
       
	       m_LevelController = this.GetComponent<LevelController>();
              m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

              

              mStoryState = StoryState.init;

              m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;



       }

     

       // Use this for initialization
	void Start () {

            // Reports "jrrs14" on Start; both loss paths report "sbrs14" and the win reports
            // "tgrs14".
            umengController.instance.UmengEvent("jrrs14");

              m_UI_LevelCurrent.m_Content.m_jiao.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_yaoshi.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_binggan.onClick.Add (m_OnClickedCanPickedUp);
              // chongdianqi is both a pick-up item here and a drop target below, so it can be
              // carried or can receive shouji.
              m_UI_LevelCurrent.m_Content.m_chongdianqi.onClick.Add (m_OnClickedCanPickedUp);



              // Each drop target is given its handler and then stateBangdingSelected; each click
              // target is given its handler and then stateBangdingClicked.
              m_UI_LevelCurrent.m_Content.m_chongdianqi.onDropOn = onDropOn_m_chongdianqi;
							m_UI_LevelCurrent.m_Content.m_chongdianqi.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_caocong.onClicked = onClicked_m_caocong;
              m_UI_LevelCurrent.m_Content.m_caocong.stateBangdingClicked();
              m_UI_LevelCurrent.m_Content.m_houzi.onDropOn = onDropOn_m_houzi;
							m_UI_LevelCurrent.m_Content.m_houzi.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_guizi.onDropOn = onDropOn_m_guizi;
							m_UI_LevelCurrent.m_Content.m_guizi.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_shouji.onDropOn = onDropOn_m_shouji;
							m_UI_LevelCurrent.m_Content.m_shouji.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_man_huangry2.onDropOn = onDropOn_m_man_huangry2;
							m_UI_LevelCurrent.m_Content.m_man_huangry2.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_diannao.onClicked = onClicked_m_diannao;
              m_UI_LevelCurrent.m_Content.m_diannao.stateBangdingClicked();
              m_UI_LevelCurrent.m_Content.m_baozhi.onClicked = onClicked_m_baozhi;
              m_UI_LevelCurrent.m_Content.m_baozhi.stateBangdingClicked();

              // m_t1 holds the "gamewin" label, while m_t7 (the caocong loss) and m_t2 (the
              // diannao loss) each hold "gameover".
              m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin",m_LevelController.GameWinCallback);

              m_UI_LevelCurrent.m_Content.m_t7.SetHook("gameover",m_LevelController.GameOverCallback);

               m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover",m_LevelController.GameOverCallback);

              
	}

        private void onDropOn_m_shouji(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            if (arg1 == "chongdianqi")
            {

               

                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4,false);
                // The state is set after m_t4 starts and is never set back in this class, so
                // caocong stays on the m_t6 branch from then on.
                mStoryState = StoryState.guntang;

             
                

	
            }
        }

        private void onClicked_m_baozhi()
        {
             m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3 ,false);
        }

        private void onClicked_m_diannao()
        {
                // -2 marks this loss apart from the -1 of the caocong loss, although both report
                // "sbrs14".
                GameController.inst.currentAchievementIndex = -2;
                    umengController.instance.UmengEvent("sbrs14");
       	
              m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2 ,true);
        }

        private void onDropOn_m_man_huangry2(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            if (arg1 == "binggan")
            {
                 // "effecteat" plays 0.5 s after the drop and "dage" at 1.5 s, alongside m_t1,
                 // which starts at once.
                 DOTween.Sequence().AppendInterval(0.5f).AppendCallback(()=>{soundController.instance.PlayingSound("effecteat");}).AppendInterval(1.0f).AppendCallback(()=>{soundController.instance.PlayingSound("dage");}).Play();
       	GameController.inst.currentAchievementIndex = 1;
                    umengController.instance.UmengEvent("tgrs14");
       	
          m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1,true);
            }

            




            
        }

        private void onDropOn_m_guizi(string arg1, string arg2)
        {
             Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

              // Only yaoshi reacts on guizi (playing m_t9), and only jiao on houzi (playing m_t8);
              // other items only log.
              if (arg1 == "yaoshi")
              {
                   m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9,false);
	
              }
            
        }

        private void onDropOn_m_houzi(string arg1, string arg2)
        {
              Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

             if (arg1 == "jiao")
             {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8,false);
	
             }
        }

        private void onClicked_m_caocong()
        {
            // Worked example: clicking caocong right after load sets -1, reports "sbrs14" and
            // plays m_t7 (a loss); after chongdianqi has been dropped on shouji, the same click
            // plays m_t6 with no outcome.
            if(mStoryState == StoryState.guntang)
            {
                   m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6 ,false);
            }
            else
            {
                
                GameController.inst.currentAchievementIndex = -1;
                    umengController.instance.UmengEvent("sbrs14");
       	
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7,true);
               
            }

            

            
        }

         /// <summary>
         /// Dropping shouji onto chongdianqi plays the same m_t4 but leaves mStoryState unchanged,
         /// so caocong still loses afterwards.
         /// </summary>
         private void onDropOn_m_chongdianqi(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

            if (arg1 == "shouji")
            {
                 m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4,false);
	
            }
            
        }


        /// <summary>
        /// A scene-change callback handed to binglevel; each case reads the change type and then
        /// only breaks.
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
