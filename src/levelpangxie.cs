/*
 * Runs a level with eight pick-up items and five drop targets. Awake builds the UI and binds it to
 * the LevelController on the same GameObject, and Start wires the handlers and hooks. The steps
 * are dropping laohuajing on ximiedegouhuo, mutiao on pangxie, pangxieyundao on fireeffect and axe
 * on liekaidemuxiang; each plays a member with false. The win is dropping kaoshudepangxie on
 * man_huangry, while simply clicking pangxie loses. Two members carry sound hooks, so their
 * effects play in step with playback.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;

public class levelpangxie : MonoBehaviour
{
       private UIDoggame.UI_levelpangxie m_UI_LevelCurrent;

       private LevelController m_LevelController;
      
       private StoryState mStoryState;   // 剧情状态  

       public enum StoryState
       {
              init,     //初始状态
              gameover,    //游戏结束，失败了
              gamewin,    //游戏胜利
       }

        

        /// <summary>
        /// Shared click callback from LevelController, added to each pick-up item in Start.
        /// </summary>
        private FairyGUI.EventCallback1 m_OnClickedCanPickedUp;

      
       void Awake()
       {
              m_UI_LevelCurrent = UIDoggame.UI_levelpangxie.CreateInstance();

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

              // Centres horizontally; if SetSize keeps the root width, x is 0.
              m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
      
              // A LevelController must sit on the same GameObject, or GetComponent returns null
              // and this call throws.
              this.GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,m_UI_LevelCurrent.m_block,m_UI_LevelCurrent.m_UI,m_UI_LevelCurrent.m_sceneChange,m_UI_LevelCurrent.m_Content,disposeCurrentLevel,onSceneChanged);
       
	       m_LevelController = this.GetComponent<LevelController>();
              m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

              

              mStoryState = StoryState.init;

              m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;



       }

     

       // Use this for initialization
	void Start () {

            // Reports "jrrs6" on Start; the outcomes report "sbrs6" or "tgrs6".
            umengController.instance.UmengEvent("jrrs6");

              // Eight items are registered, and the drop handlers below test five of these names:
              // laohuajing, mutiao, axe, pangxieyundao and kaoshudepangxie.
              m_UI_LevelCurrent.m_Content.m_laohuajing.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_mutiao.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_axe.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_huochai.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_pangxieyundao.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_kaoshudepangxie.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_yugutou.onClick.Add (m_OnClickedCanPickedUp);
              m_UI_LevelCurrent.m_Content.m_posunhuaxiang.onClick.Add (m_OnClickedCanPickedUp);

              

              // Each drop target is assigned its handler and then stateBangdingSelected; the click
              // target gets stateBangdingClicked.
              m_UI_LevelCurrent.m_Content.m_ximiedegouhuo.onDropOn = onDropOn_m_ximiedegouhuo;
							m_UI_LevelCurrent.m_Content.m_ximiedegouhuo.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_pangxie.onDropOn = onDropOn_m_pangxie;
							m_UI_LevelCurrent.m_Content.m_pangxie.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_fireeffect.onDropOn = onDropOn_m_fireeffect;
							m_UI_LevelCurrent.m_Content.m_fireeffect.stateBangdingSelected();
              m_UI_LevelCurrent.m_Content.m_man_huangry.onDropOn = onDropOn_m_man_huangry;
							m_UI_LevelCurrent.m_Content.m_man_huangry.stateBangdingSelected();

              // pangxie has both a drop handler (the mutiao step) and a click handler (a loss), so
              // tapping it instead of dropping mutiao on it ends the level.
              m_UI_LevelCurrent.m_Content.m_pangxie.onClicked = onClicked_m_pangxie;
              m_UI_LevelCurrent.m_Content.m_pangxie.stateBangdingClicked();

              m_UI_LevelCurrent.m_Content.m_liekaidemuxiang.onDropOn = onDropOn_m_liekaidemuxiang;
							m_UI_LevelCurrent.m_Content.m_liekaidemuxiang.stateBangdingSelected();

              // Plays "liefengStone" at the "effect_pa" label of m_t6, the member the axe drop
              // plays, and "fist" at the "effect_fist" label of m_t2, the member the mutiao drop
              // plays.
              m_UI_LevelCurrent.m_Content.m_t6.SetHook("effect_pa",() => {soundController.instance.PlayingSound("liefengStone");});
              m_UI_LevelCurrent.m_Content.m_t2.SetHook("effect_fist", () => {soundController.instance.PlayingSound("fist");});

              // m_t1 carries "gamewin" and m_t4 "gameover", matching the win drop and the pangxie
              // click.
              m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin",m_LevelController.GameWinCallback);

              m_UI_LevelCurrent.m_Content.m_t4.SetHook("gameover",m_LevelController.GameOverCallback);

              
	}

        private void onDropOn_m_liekaidemuxiang(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

            if (arg1 == "axe")
            {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6,false);

            }
        }

        private void onClicked_m_pangxie()
        {
             // The loss sets the index to -1 and reports "sbrs6" before playing m_t4.
             GameController.inst.currentAchievementIndex = -1;
                    umengController.instance.UmengEvent("sbrs6");
       	
          m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4,true);
        }

        private void onDropOn_m_pangxie(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

            

            // Only mutiao reacts on pangxie; other items only log.
            if (arg1 == "mutiao")
            {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2,false);
	
            }


           
        }

        private void onDropOn_m_ximiedegouhuo(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

            if (arg1 == "laohuajing")
            {
                 m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3,false);
	
            }
            
        }

        private void onDropOn_m_fireeffect(string arg1, string arg2)
        {
            Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
            // Only pangxieyundao reacts on fireeffect, playing m_t5.
            if (arg1 == "pangxieyundao")
            {
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5,false);
	
            }
        }

        private void onDropOn_m_man_huangry(string arg1, string arg2)
        {
             Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

            if (arg1 == "kaoshudepangxie")
            {
                   // Worked timing: "effecteat" plays 0.5 s after the drop and "dage" at 1.5 s;
                   // the sequence runs on its own, so m_t1 starts at once without waiting for it.
                   DOTween.Sequence().AppendInterval(0.5f).AppendCallback(()=>{soundController.instance.PlayingSound("effecteat");}).AppendInterval(1.0f).AppendCallback(()=>{soundController.instance.PlayingSound("dage");}).Play();
       	// The win sets the index to 1 before reporting "tgrs6" and playing m_t1.
       	GameController.inst.currentAchievementIndex = 1;
                    umengController.instance.UmengEvent("tgrs6");
       	
          m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1,true);
            }
        }


        /// <summary>
        /// A scene-change callback for binglevel; every case, including the default, only breaks.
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
