/*
 * Runs one point-and-drag puzzle level. Awake builds the level's FairyGUI view and hands its
 * parts, plus a dispose callback and a scene-change callback, to the LevelController on the same
 * GameObject. Start then wires every interactive object. Pickable objects share the controller's
 * pick-up click handler. Drop targets get handlers that compare the dropped item's name and ask
 * the controller to play one transition. Hooks on m_t1 and m_t10 call the controller's win and
 * lose callbacks when those transitions reach their labels, so both endings run through
 * playTransIndex and then a hook.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using ETModel;
using UIDoggame;

public class levelwuxiandian : MonoBehaviour
{
	//关卡UI逻辑
	UI_levelwuxiandian m_UI_LevelCurrent;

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
	/// <summary>
	/// Holds the controller's onClickedCanPickedUp as one delegate, filled in initLevel, so Start
	/// adds the same instance to every pickable object.
	/// </summary>
	EventCallback1 m_OnClickedCanPickedUp;
	/// <summary>
	/// Awake runs before Start, so the view, controller and delegate exist when Start registers
	/// handlers. The instance must be created before initLevel, which reads it at once.
	/// </summary>
	void Awake ()
	{
		m_UI_LevelCurrent = UI_levelwuxiandian.CreateInstance ();
		initLevel ();
	}

	//释放当前关卡 当前关卡分为两个部分 1.UI 2.逻辑（*Controller.cs）
	void disposeCurrentLevel ()
	{
		// Detaches the view from GRoot before disposing it. binglevel receives this method as a
		// callback, so the controller decides when the level is torn down.
		GRoot.inst.RemoveChild (m_UI_LevelCurrent);
		m_UI_LevelCurrent.Dispose ();
	}

	void initLevel ()
	{
		m_UI_LevelCurrent.SetSize (GRoot.inst.width, GRoot.inst.height);
		// Width was just set to the root's width, so if the component keeps that size the offset
		// is zero, e.g. (1280 - 1280) / 2 = 0.
		m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
		// The m_LevelController field is only assigned after this call, so this step fetches the
		// component directly.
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
		umengController.instance.UmengEvent("jrrs16");

		//那些可以被点击的物体添加 onClickedCanPickedUp
		//可点击
		m_UI_LevelCurrent.m_Content.m_dianchi1.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_dianchi2.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_wuxiandian1.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_wuxiandian2.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_flower.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_yaoshi2.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_binggan2.onClick.Add (m_OnClickedCanPickedUp);
		m_UI_LevelCurrent.m_Content.m_wuxiandian3.onClick.Add (m_OnClickedCanPickedUp);
		
		//绑定拖拽
		m_UI_LevelCurrent.m_Content.m_diaoxiangnan.onDropOn = onDropOn_m_diaoxiangnan;
		m_UI_LevelCurrent.m_Content.m_diaoxiangnan.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_dui1.onClicked = onClicked_m_dui1;
		m_UI_LevelCurrent.m_Content.m_dui1.stateBangdingClicked ();

		m_UI_LevelCurrent.m_Content.m_dui2.onDropOn = onDropOn_m_dui2;
		m_UI_LevelCurrent.m_Content.m_dui2.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_dui3.onDropOn = onDropOn_m_dui3;
		m_UI_LevelCurrent.m_Content.m_dui3.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_diaoxiangnv1.onDropOn = onDropOn_m_diaoxiangnv1;
		m_UI_LevelCurrent.m_Content.m_diaoxiangnv1.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_diaoxiangnan1.onDropOn = onDropOn_m_diaoxiangnan1;
		m_UI_LevelCurrent.m_Content.m_diaoxiangnan1.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_yaoshinv.onDropOn = onDropOn_m_yaoshinv;
		m_UI_LevelCurrent.m_Content.m_yaoshinv.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_guizi1.onDropOn = onDropOn_m_guizi1;
		m_UI_LevelCurrent.m_Content.m_guizi1.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_man_huangry3.onDropOn = onDropOn_m_man_huangry3;
		m_UI_LevelCurrent.m_Content.m_man_huangry3.stateBangdingSelected ();

		m_UI_LevelCurrent.m_Content.m_diaoxiangnv1.onClicked = onClicked_m_diaoxiangnv1;
		m_UI_LevelCurrent.m_Content.m_diaoxiangnv1.stateBangdingClicked ();
		
		//绑定回调
		m_UI_LevelCurrent.m_Content.m_t1.SetHook ("gamewin", m_LevelController.GameWinCallback);
		// The winning drop plays m_t1 and the diaoxiangnv1 click plays m_t10; each calls the
		// controller's matching callback when it reaches its label.
		m_UI_LevelCurrent.m_Content.m_t10.SetHook ("gameover", m_LevelController.GameOverCallback);
	}

	void onClicked_m_diaoxiangnv1 ()
	{
		// Sets achievement index -1 and sends the sbrs16 event before m_t10 starts. In this level
		// true is passed to playTransIndex only for the two ending transitions.
		GameController.inst.currentAchievementIndex = -1;
		umengController.instance.UmengEvent ("sbrs16");
		m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t10, true);
	}

	void onDropOn_m_man_huangry3 (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		// Only binggan2 wins here; any other item is logged and ignored.
		if (arg1 == "binggan2") {
			// Plays effecteat after 0.5 s and dage after 0.5 + 1 = 1.5 s, alongside the m_t1
			// transition started below.
			DOTween.Sequence ().AppendInterval (0.5f)
				.AppendCallback (() => {soundController.instance.PlayingSound ("effecteat");})
				.AppendInterval (1f)
				.AppendCallback (() => {soundController.instance.PlayingSound ("dage");})
				.Play ();
			GameController.inst.currentAchievementIndex = 1;
			umengController.instance.UmengEvent ("tgrs16");
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t1, true);
		}
	}

	/// <summary>
	/// These step handlers check only the item name in arg1, never mStoryState, so m_t2 to m_t9 can
	/// fire in whatever order the player makes the drops.
	/// </summary>
	void onDropOn_m_guizi1 (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "yaoshi2") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t9, false);
		}
	}
	
	void onDropOn_m_yaoshinv (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "flower") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t8, false);
		}
	}

	void onDropOn_m_diaoxiangnan1 (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "wuxiandian3") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t7, false);
		}
	}

	void onDropOn_m_diaoxiangnv1 (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "wuxiandian2") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t6, false);
		}
	}
	void onDropOn_m_dui3 (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "dianchi2") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t5, false);
		}
	}

	void onDropOn_m_dui2 (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "dianchi1") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t4, false);
		}
	}
	
	void onClicked_m_dui1 ()
	{
		m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t3, false);
	}

	void onDropOn_m_diaoxiangnan (string arg1, string arg2)
	{
		Log.Info ("arg1: " + arg1 + " on arg2: " + arg2);
		if (arg1 == "wuxiandian1") {
			m_LevelController.playTransIndex (m_UI_LevelCurrent.m_Content.m_t2, false);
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
