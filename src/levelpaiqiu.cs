/*
 * Runs a short level with two pick-up items and two drop targets. Awake builds the UI and binds it
 * to the LevelController on the same GameObject, as the other levels do. Start wires shuazi and
 * n82 as pick-ups, makes clicks on paiqiu toggle paiqiuxiaoguo's visibility, and sets the outcome
 * hooks. Dropping n82 on paiqiuxiaoguo wins and sets isdrag, after which Update raises m_n7's
 * fillAmount every frame; dropping shuazi there loses.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;

public class levelpaiqiu : MonoBehaviour
{
       private UIDoggame.UI_levelpaiqiu m_UI_LevelCurrent;

       private LevelController m_LevelController;
      
       private StoryState mStoryState;   // 剧情状态  

       public enum StoryState
       {
              init,     //初始状态
              gameover,    //游戏结束，失败了
              gamewin,    //游戏胜利
       }

        

        private FairyGUI.EventCallback1 m_OnClickedCanPickedUp;
        bool isCanClick = false;

        /// <summary>
        /// Turns true only in the n82 win branch, and nothing here clears it, so the growth in
        /// Update runs every frame after that drop.
        /// </summary>
        bool isdrag = false;


       void Awake()
       {
              m_UI_LevelCurrent = UIDoggame.UI_levelpaiqiu.CreateInstance();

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

              // Centres horizontally; with a 1136-wide root and a width of 1000, x is 68.
              m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
      
              // Needs a LevelController on the same GameObject; GetComponent is called again on
              // the next line to cache it.
              this.GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,m_UI_LevelCurrent.m_block,m_UI_LevelCurrent.m_UI,m_UI_LevelCurrent.m_sceneChange,m_UI_LevelCurrent.m_Content,disposeCurrentLevel,onSceneChanged);
       
	       m_LevelController = this.GetComponent<LevelController>();
              m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

              

              mStoryState = StoryState.init;

              m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;



       }

     

       // Use this for initialization
	void Start () {

            // Reports "jrrs17" on Start; the outcomes report "sbrs17" or "tgrs17".
            umengController.instance.UmengEvent("jrrs17");

              // shuazi and n82 are the only names the two drop handlers test.
              m_UI_LevelCurrent.m_Content.m_shuazi.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_n82.onClick.Add (m_OnClickedCanPickedUp);


             

              m_UI_LevelCurrent.m_Content.m_youqi.onDropOn = onDropOn;
							m_UI_LevelCurrent.m_Content.m_youqi.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_paiqiuxiaoguo.onDropOn = onDropOnhuahua;
							m_UI_LevelCurrent.m_Content.m_paiqiuxiaoguo.stateBangdingSelected();


              // Each click flips visibility, so an even number of clicks leaves paiqiuxiaoguo as
              // it was.
              m_UI_LevelCurrent.m_Content.m_paiqiu.onClick.Add(() => {
                            m_UI_LevelCurrent.m_Content.m_paiqiuxiaoguo.visible = !m_UI_LevelCurrent.m_Content.m_paiqiuxiaoguo.visible;
              });

             

              // m_t4 carries the "gamewin" label and m_t3 the "gameover" label, matching the two
              // outcome branches in onDropOnhuahua.
              m_UI_LevelCurrent.m_Content.m_t4.SetHook("gamewin",m_LevelController.GameWinCallback);

              m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover",m_LevelController.GameOverCallback);

              
	}

      

        

        private void onDropOn(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

            // shuazi on youqi plays m_t5 with no outcome; n82 dropped here is only logged.
            if (arg1 == "shuazi")
            {
                 m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, false);
            }

        }

        private void onDropOnhuahua(string arg1, string arg2)
        {
             Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

            // The same item gives different results by target: shuazi on youqi is a step, but on
            // paiqiuxiaoguo it is a loss.
            if (arg1 == "shuazi")
            {
                    
                    GameController.inst.currentAchievementIndex = -1;
                   umengController.instance.UmengEvent("sbrs17");
                  m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
	
            }
            else if(arg1 == "n82")
            {
                // Set before the win playback starts, so the fill begins growing on the next
                // Update.
                isdrag = true;

                GameController.inst.currentAchievementIndex = 1;
                  umengController.instance.UmengEvent("tgrs17");

                  m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);

                


            }
           
              
	
            
        }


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

            if(isdrag)
            {
                      // Worked example: starting from 0, adding 0.02 per frame reaches 1 after 50
                      // frames, about 0.83 s at 60 fps, so the speed depends on frame rate.
                      m_UI_LevelCurrent.m_Content.m_paiqiuxiaoguo.m_n7.fillAmount += 0.02f;
                   

            }
         
	
	}
}
