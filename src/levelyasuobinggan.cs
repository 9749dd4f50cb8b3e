/*
 * Runs the guided first puzzle level, using the same setup as the other levels: Awake creates the
 * view and binds it to the LevelController, and Start registers pick-up clicks and drop handlers.
 * It also drives the controller's guide. Start resets GuideStep and processes it once, and each
 * successful drop processes the current step again. Feeding the biscuit to the hungry man plays
 * m_t1, whose gamewin hook ends the level.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;
using UIDoggame;

public class levelyasuobinggan : MonoBehaviour
{
	//关卡UI逻辑
	UI_levelyasuobinggan m_UI_LevelCurrent;

	//关卡对象
	LevelController m_LevelController;

	public enum StoryState
	{
		init,
		gameover,
		gamewin,  //一轮游戏结束 进入下一
	}

	//剧情状态
	StoryState mStoryState;

	EventCallback1 m_OnClickedCanPickedUp;
	void Awake ()
	{
		m_UI_LevelCurrent = UI_levelyasuobinggan.CreateInstance ();
		initLevel ();
	}

	//释放当前关卡 当前关卡分为两个部分 1.UI 2.逻辑（*Controller.cs）
	void disposeCurrentLevel ()
	{
		GRoot.inst.RemoveChild (m_UI_LevelCurrent);
		m_UI_LevelCurrent.Dispose ();
	}

	void initLevel ()
	{
		m_UI_LevelCurrent.SetSize (GRoot.inst.width, GRoot.inst.height);
		m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
		GetComponent <LevelController> ().binglevel (m_UI_LevelCurrent.asCom,
			m_UI_LevelCurrent.m_block,
			m_UI_LevelCurrent.m_UI,
			m_UI_LevelCurrent.m_sceneChange,
			m_UI_LevelCurrent.m_Content,
			disposeCurrentLevel,
			onSceneChanged);
		
		m_LevelController = GetComponent <LevelController> ();
		m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
		mStoryState = StoryState.init;
		m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
	}

	void Start ()
	{
		//进入页面时，统计page事件，important page
		umengController.instance.UmengEvent("jrrs1");
		// Resets the guide to step 0 before any handler is wired, so the first guide step is
		// processed before the player can act.
		m_LevelController.GuideStep = 0;
		m_LevelController.GuideStepProcess (m_LevelController.GuideStep);
		//那些可以被点击的物体添加 onClickedCanPickedUp
		//可点击
		m_UI_LevelCurrent.m_Content.m_shuzhi.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_axe.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_yasuobinggan.onClick.Add (m_OnClickedCanPickedUp);

		//绑定拖拽
		m_UI_LevelCurrent.m_Content.m_stone.onDropOn = onDropOn_m_stone;
		m_UI_LevelCurrent.m_Content.m_stone.stateBangdingSelected ();
		m_UI_LevelCurrent.m_Content.m_woodbox.onDropOn = onDropOn_m_woodbox;
		m_UI_LevelCurrent.m_Content.m_woodbox.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_man_huangry.onDropOn = onDropOn_m_man_huangry;
		m_UI_LevelCurrent.m_Content.m_man_huangry.stateBangdingSelected ();

		//绑定回调
		m_UI_LevelCurrent.m_Content.m_t4.SetHook ("effect_pa", () => {
			soundController.instance.PlayingSound ("liefengStone");
		});
		m_UI_LevelCurrent.m_Content.m_t1.SetHook ("gamewin", m_LevelController.GameWinCallback);
	}

	void onDropOn_m_man_huangry (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "yasuobinggan") {
			// Advances the guide with whatever GuideStep the controller now holds, then swaps the
			// man's animation from m_t0 to m_t1.
			m_LevelController.GuideStepProcess (m_LevelController.GuideStep);
			m_UI_LevelCurrent.m_Content.m_man_huangry.m_t0.Stop ();
			m_UI_LevelCurrent.m_Content.m_man_huangry.m_t1.Play ();
			DOTween.Sequence ().AppendInterval (0.5f).AppendCallback (() => {soundController.instance.PlayingSound ("effecteat");})
				.AppendInterval (1f).AppendCallback (() => {soundController.instance.PlayingSound ("dage");})
				.Play ();
			GameController.inst.currentAchievementIndex = 1;
			umengController.instance.UmengEvent ("tgrs1");
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t1, true);
			//第一个引导完成
			if (Prefs.Guide <= 0) {
				// Only raises the stored flag: 0 or -1 becomes 1, while a value already above 0 is
				// kept.
				Prefs.Guide = 1;
			}

		}
	}

	void onDropOn_m_woodbox (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "axe") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t4, false);
			// The transition starts before the guide step is processed; the stone drop below hides
			// the stone first.
			m_LevelController.GuideStepProcess (m_LevelController.GuideStep);
		}
	}

	void onDropOn_m_stone (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "shuzhi") {
			m_UI_LevelCurrent.m_Content.m_stone.visible = false;
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t3, false);
			m_LevelController.GuideStepProcess (m_LevelController.GuideStep);
		}
	}

	void onSceneChanged ()
	{
		switch (GetComponent <LevelController> ().mSceneChangeType) {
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

	void Update ()
	{
		
	}

}
