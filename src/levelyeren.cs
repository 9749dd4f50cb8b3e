/*
 * Runs a level whose outcome depends on the order of drops, tracked in mStoryState. Dropping the
 * banana peel on the grass pile moves the state to xiangjiaopi. Dropping the pheasant carcass on
 * the fire in that state moves it to yerenisgone. Only then does giving kaoji to man_meet2 win.
 * Other drops on the fire or on the sleeping dog play losing transitions, and their hooks call
 * GameOverCallback. Clicks on the banana tree and the dirt pile play m_t1 and m_t7
 * unconditionally.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;
using UIDoggame;

public class levelyeren : MonoBehaviour
{
	//关卡UI逻辑
	UI_levelyeren m_UI_LevelCurrent;

	//关卡对象
	LevelController m_LevelController;

	public enum StoryState
	{
		init,
		gameover,
		gamewin,  //一轮游戏结束 进入下一
		xiangjiaopi,  //t3
		yerenisgone,  //t8
	}

	//剧情状态
	StoryState mStoryState;

	EventCallback1 m_OnClickedCanPickedUp;
	void Awake ()
	{
		m_UI_LevelCurrent = UI_levelyeren.CreateInstance ();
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
		umengController.instance.UmengEvent("jrrs13");
		
		m_UI_LevelCurrent.m_Content.m_xiangjiaoshu.onClicked = onClicked_m_xiangjiaoshu;
		m_UI_LevelCurrent.m_Content.m_xiangjiaoshu.stateBangdingClicked ();
		m_UI_LevelCurrent.m_Content.m_tudui.onClicked = onClicked_m_tudui;
		m_UI_LevelCurrent.m_Content.m_tudui.stateBangdingClicked ();

		//那些可以被点击的物体添加 onClickedCanPickedUp
		//可点击
		m_UI_LevelCurrent.m_Content.m_xiangjiao.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_xiangjiaopi.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_yezhu.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_yejishiti.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_kaoji.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_daixuedegutou.onClick.Add (m_OnClickedCanPickedUp);
		
		//绑定拖拽
		m_UI_LevelCurrent.m_Content.m_man_huangry.onDropOn = onDropOn_m_man_huangry;
		m_UI_LevelCurrent.m_Content.m_man_huangry.stateBangdingSelected ();
		m_UI_LevelCurrent.m_Content.m_man_meet2.onDropOn = onDropOn_m_man_meet2;
		m_UI_LevelCurrent.m_Content.m_man_meet2.stateBangdingSelected ();
		m_UI_LevelCurrent.m_Content.m_caodui2.onDropOn = onDropOn_m_caodui2;
		m_UI_LevelCurrent.m_Content.m_caodui2.stateBangdingSelected ();
		m_UI_LevelCurrent.m_Content.m_fireeffect.onDropOn = onDropOn_m_fireeffect;
		m_UI_LevelCurrent.m_Content.m_fireeffect.stateBangdingSelected ();
		m_UI_LevelCurrent.m_Content.m_sleepdog.onDropOn = onDropOn_m_sleepdog;
		m_UI_LevelCurrent.m_Content.m_sleepdog.stateBangdingSelected ();
		
		//绑定回调
		m_UI_LevelCurrent.m_Content.m_t6.SetHook ("mid", mid);
		// m_t6 has two labels, mid and gameover, so one losing transition first changes the scene
		// page and then ends the game.
		m_UI_LevelCurrent.m_Content.m_t6.SetHook ("gameover", m_LevelController.GameOverCallback);
		m_UI_LevelCurrent.m_Content.m_t5.SetHook ("gameover", m_LevelController.GameOverCallback);
		m_UI_LevelCurrent.m_Content.m_t4.SetHook ("gameover", m_LevelController.GameOverCallback);
		m_UI_LevelCurrent.m_Content.m_t9.SetHook ("gamewin", m_LevelController.GameWinCallback);
	}

	void mid () {
		// Switches the controller's m_sceneChange to page index 1 when m_t6 reaches its mid label.
		m_LevelController.m_sceneChange.selectedIndex = 1;
	}

	void onClicked_m_tudui ()
	{
		m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t7, false);
	}

	void onDropOn_m_sleepdog (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "daixuedegutou") {
			// This loss uses achievement index -2; the fire losses below use -1.
			GameController.inst.currentAchievementIndex = -2;
			umengController.instance.UmengEvent ("sbrs13");
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t6, true);
		}
	}

	void onDropOn_m_man_meet2 (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		// Both conditions are needed: kaoji dropped before the carcass has gone into the fire does
		// nothing apart from the log line.
		if (mStoryState == StoryState.yerenisgone && arg1 == "kaoji") {
			DOTween.Sequence ().AppendInterval (0.5f)
				.AppendCallback (() => {soundController.instance.PlayingSound ("effecteat");})
				.AppendInterval (1f)
				.AppendCallback (() => {soundController.instance.PlayingSound ("dage");})
				.Play ();
			GameController.inst.currentAchievementIndex = 1;
			umengController.instance.UmengEvent ("tgrs13");
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t9, true);
		}
	}

	void onDropOn_m_caodui2 (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "xiangjiaopi") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t3, false);
			// The state is set after the transition is requested; this is the only place it
			// becomes xiangjiaopi.
			mStoryState = StoryState.xiangjiaopi;
		}
	}

	void onDropOn_m_fireeffect (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		
		// yezhu on the fire always loses, whatever mStoryState holds.
		if (arg1 == "yezhu") {
			GameController.inst.currentAchievementIndex = -1;
			umengController.instance.UmengEvent ("sbrs13");
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t4, true);
		}

		// yejishiti on the fire loses only in init. Traced: in xiangjiaopi this block is skipped
		// and the next one plays m_t8. A second carcass drop after that finds yerenisgone, so both
		// blocks are skipped.
		if (arg1 == "yejishiti" && mStoryState != StoryState.yerenisgone && mStoryState != StoryState.xiangjiaopi) {
			GameController.inst.currentAchievementIndex = -1;
			umengController.instance.UmengEvent ("sbrs13");
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t5, true);
		}

		if (mStoryState == StoryState.xiangjiaopi && arg1 == "yejishiti") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t8, false);
			// Setting yerenisgone here is what unlocks the winning drop on man_meet2.
			mStoryState = StoryState.yerenisgone;
		}
	}

	void onDropOn_m_man_huangry (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "xiangjiao") {
			DOTween.Sequence ().AppendInterval (0.5f)
				.AppendCallback (() => {soundController.instance.PlayingSound ("effecteat");})
				.AppendInterval (1f)
				.AppendCallback (() => {soundController.instance.PlayingSound ("dage");})
				.Play ();
			// Feeding the banana plays the eating sounds but passes false, so m_t2 is an
			// intermediate step, not a win.
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t2, false);
		}
	}

	void onClicked_m_xiangjiaoshu ()
	{
		m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t1, false);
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
