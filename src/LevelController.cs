/*
 * Runs one level's shared UI on a FairyGUI stage: binglevel hands in the level's views and
 * callbacks, Start wires the level buttons and centres the view, and the pickup, drag and trash
 * handlers move items between the scene, a backpack and the trash. Picking up an item creates a
 * draggable copy in the backpack and disposes the original. Starting a drag disposes the backpack
 * copy and records its object, type name and name in ConstValueManager, so createAReturnObj or the
 * trash handler can rebuild it later. The play* helpers raise isObj1AndObj2HaveEvent and often
 * lock the level for a short timer, and while the flag is up a finished drag does not return the
 * item. The win and lose callbacks build result panels, adjust the TiLi value through
 * DataController and update achievement state.
 */
using DG.Tweening;
using ETHotfix;
using ETModel;
using FairyGUI;
using System;
using System.Collections.Generic;
using System.Linq;
using UIDoggame;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Start dereferences m_UI, m_sceneChange and m_block, so binglevel must run before this
/// component's Start.
/// </summary>
public class LevelController : MonoBehaviour
{
    public GComponent m_UI_LevelCurrentView;//此关卡UI
    /// <summary>
    /// Its visibility is the level's lock state: lockLevel shows it and unlockLevel hides it.
    /// </summary>
    public GComponent m_block;
    public UI_UILevel m_UI;//此关卡的通用界面，负责背包，状态条、关闭背包等操作
    /// <summary>
    /// The left and right handlers use index 0 for the left view, 1 for the middle and 2 for the
    /// right.
    /// </summary>
    public Controller m_sceneChange;//场景如果被允许移动，此变量管理视角

    public GComponent m_Content;//游戏场景

    /// <summary>
    /// Invoked before every scene change from the win, lose and pause panels, with no null check,
    /// so it must be set.
    /// </summary>
    public Action DisposeCurrentLevel;//删除此关卡的组件
    /// <summary>
    /// The left and right handlers invoke it without a null check, after mSceneType and
    /// mSceneChangeType are updated, so the callback can read the new values.
    /// </summary>
    public Action onSceneChanged;//当场景移动时，搜集已经被移动的区域
    public enum SceneType
    {
        onLeft,
        onMiddle,
        onRight,
    }
    [HideInInspector]
    public SceneType mSceneType;
    /// <summary>
    /// Holds the most recent view transition, written by onBtnLeftClicked and onBtnRightClicked.
    /// </summary>
    public enum SceneChangeType
    {
        MiddleToLeft,
        LeftToMiddle,
        MiddleToRight,
        RightToMiddle,
    }
    [HideInInspector]
    public SceneChangeType mSceneChangeType;

    public Action PauseClicked;//暂停
    /// <summary>
    /// The play* helpers set it to true and clear it when their timer fires, after 0.5 s or after
    /// c_time.
    /// </summary>
    [HideInInspector]
    public bool isObj1AndObj2HaveEvent = false;//当Obj1和Obj2有交互时，需要让DragEndFlag返回假，让Obj2的dragEnd可以被触发，这样可以触发Obj1放OBj2里时的交互效果发生

    /// <summary>
    /// Drop targets that got onDragMove during the current drag; the Contains check keeps each
    /// target in the list once, and each one is later sent onDragEnd.
    /// </summary>
    List<GObject> m_lastObjs = new List<GObject>();
    /// <summary>
    /// Only copies references, with no checks; it must be called before Start.
    /// </summary>
    public void binglevel(GComponent c_UI_LevelCurrentView, GComponent c_block, UI_UILevel c_UI, Controller c_sceneChange, GComponent c_Content, Action c_DisposeCurrentLevel, Action c_onSceneChanged)
    {
        m_UI_LevelCurrentView = c_UI_LevelCurrentView;
        m_block = c_block;
        m_UI = c_UI;
        m_sceneChange = c_sceneChange;
        m_Content = c_Content;
        DisposeCurrentLevel = c_DisposeCurrentLevel;
        onSceneChanged = c_onSceneChanged;
    }

    private void Awake()
    {
        // Registers the package and its bindings, so the later CreateObject and CreateInstance
        // calls in this class can find their components.
        UIPackage.AddPackage("UIDoggame");
        UIDoggameBinder.BindAll();

    }
    public void lockLevel()
    {
        m_block.visible = true;
    }

    public void unlockLevel()
    {
        m_block.visible = false;
    }

    void leftButtonVisiable(bool bFlag)
    {
        m_UI.m_BtnLeft.visible = bFlag;
    }

    void rightButtonVisiable(bool bFlag)
    {
        m_UI.m_BtnRight.visible = bFlag;
    }

    /// <summary>
    /// Passed to GuideStepProcess, which increments it after each call while Prefs.Guide is 0 or
    /// less.
    /// </summary>
    public int GuideStep = 0;//场景引导
    /// <summary>
    /// Makes the drag-end handler run once per drag. It is set when that handler first runs, and
    /// cleared when a return tween completes or when a play* timer fires.
    /// </summary>
    [HideInInspector]
    public bool bDragEndFlag = false;
    public int CuideProcess = 0;

    private void Start()
    {
        //我往舞台下添加了一个UI界面，界面在当前编辑的关卡里
        GRoot.inst.AddChild(m_UI_LevelCurrentView);
        // Handlers are added once, when Start runs.
        m_UI.m_BtnLeft.onClick.Add(onBtnLeftClicked);
        m_UI.m_BtnRight.onClick.Add(onBtnRightClicked);
        m_UI.m_BtnPause.onClick.Add(onBtnPauseClicked);
        m_UI.m_BtnQuestion.onClick.Add(onBtnQuestionClicked);
        //当场景进来是，我希望把场景放到中间视角并且不要飞过去
        GearBase.disableAllTweenEffect = true;
        m_sceneChange.selectedIndex = 1;
        GearBase.disableAllTweenEffect = false;
        //视角选择
        mSceneType = SceneType.onMiddle;
        //解锁
        unlockLevel();
        //背包拉取垃圾桶场景
        m_UI.m_comTrash.stateBangding();
        //垃圾桶拉取物品触发事件
        m_UI.m_comTrash.onDropOn = onDropOnComTrash;
        //可移动垃圾桶进行初始化，创建引导动画，和每个关卡一致
        m_UI.m_n20.Init();
    }

    /// <summary>
    /// playStoryIndex raises isObj1AndObj2HaveEvent for 0.5 s, so the drag-end handler does not
    /// also send the item back. An icon of the item appears at the touch point. Confirming disposes
    /// the item and the icon; declining rebuilds a backpack copy and tweens the icon into it. arg1
    /// and arg2 are only logged.
    /// </summary>
    private void onDropOnComTrash(string arg1, string arg2)
    {
        //物品拉取到垃圾桶，弹出是否确认扔掉的提示
        playStoryIndex();
        GObject clickedItem2 = ConstValueManager.inst.clickItem2Data;
        System.Type mType2 = clickedItem2.GetType();
        // The package name is the first dot-separated part of the item's runtime type name, so a
        // full name A.B gives package A; the component name comes from ConstValueManager.
        GObject aObjectIcon2 = UIPackage.CreateObject(mType2.ToString().Split(new char[] { '.' })[0], ConstValueManager.inst.clickItem2DataTypeString);
        // The highest sorting order keeps the flying icon above every other GRoot child.
        aObjectIcon2.sortingOrder = int.MaxValue;
        GRoot.inst.AddChild(aObjectIcon2);
        // Subtracting half the icon's size centres it on the touch point.
        aObjectIcon2.position = GRoot.inst.GlobalToLocal(Stage.inst.touchPosition) + new Vector2(-aObjectIcon2.width * 0.5f, -aObjectIcon2.height * 0.5f);
        Log.Info(arg1 + " " + arg2);

        // The first callback disposes the item and its icon; the second puts a copy back in the
        // backpack.
        GameController.inst.showYNMessage2("notice", "areYouSureToDropIt", () =>
        {
            clickedItem2.Dispose();
            aObjectIcon2.Dispose();
        }, () =>
        {
            GObject aObject2 = UIPackage.CreateObject(mType2.ToString().Split(new char[] { '.' })[0], ConstValueManager.inst.clickItem2DataTypeString);
            aObject2.name = ConstValueManager.inst.clickItem2DataNameString;
            aObject2.draggable = true;
            m_UI.m_BackPack.AddChild(aObject2);
            m_UI.m_BackPack.EnsureBoundsCorrect();
            // The recorded item takes the copy's scale at creation. A later drag scales the agent
            // by its inverse, so a scale of 0.5 gives an agent scale of 2.
            clickedItem2.scale = aObject2.scale;
            // Hidden until the icon lands, so the item does not show twice.
            aObject2.visible = false;
            // Resetting the pivot to the top-left as anchor makes the position match the tween
            // target, which is a top-left point.
            aObjectIcon2.SetPivot(0, 0, true);
            aObjectIcon2.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject2.position, GRoot.inst), 0.5f).OnComplete(() =>
            {
                aObject2.visible = true;
                aObjectIcon2.Dispose();
                // Lets the next drag end be handled.
                bDragEndFlag = false;
            });

            // Hovering enlarges the copy to 1.3 and leaving restores 1.
            aObject2.onRollOver.Add(() =>
            {
                aObject2.SetScale(1.3f, 1.3f);
            });

            aObject2.onRollOut.Add(() =>
            {
                aObject2.SetScale(1f, 1f);
            });

            // PreventDefault stops the copy itself from moving. The drag agent carries its image
            // instead, and the copy is removed and disposed after its data is stored in
            // ConstValueManager for a later rebuild.
            aObject2.onDragStart.Add((conBaozhen) =>
            {
                conBaozhen.PreventDefault(); //prevent from draging original object
                DragAndDropManager.inst.StartDrag(aObject2, aObject2.resourceURL, aObject2, (int)conBaozhen.data);
                float scaleX = 1 / clickedItem2.scaleX;
                float scaleY = 1 / clickedItem2.scaleY;
                DragAndDropManager.inst.dragAgent.SetScale(scaleX, scaleY);
                m_UI.m_BackPack.RemoveChild(aObject2);
                ConstValueManager.inst.clickItem2Data = aObject2;
                ConstValueManager.inst.clickItem2DataTypeString = aObject2.gameObjectName;
                ConstValueManager.inst.clickItem2DataNameString = aObject2.name;
                aObject2.Dispose();
            });
        });
    }

    /// <summary>
    /// The win panel is built at once but shown only after a 1 s timer, which also adds 5 TiLi
    /// unless the level index is 20. Replay goes back to the main scene. Next charges 5 TiLi,
    /// except at level index 20, and stays on the panel through ShowTiLINotEnough when setTiLi(-5)
    /// returns false.
    /// </summary>
    public void GameWinCallback()
    {
        //过关了，创建一个过关界面，弹出过关界面后就完事了
        UI_UIWin m_UI_UIWin = UI_UIWin.CreateInstance();
        m_UI_UIWin.name = "m_UI_UIWin";
        int levelIndex = GameController.inst.getCurrentLevelIndex();
        // At level index 40 the panel's c1 controller switches to page 1.
        if (levelIndex == 40)
        {
            m_UI_UIWin.m_c1.selectedIndex = 1;
        }

        Timer.Schedule(this, 1f, () =>
        {
            if (GameController.inst.getCurrentLevelIndex() != 20)
            {
                DataController.inst.setTiLi(5);
            }
            //显示过关界面
            m_UI_UIWin.ShowUI();
            //过关音效
            soundController.instance.PlayGameWin();
        });

        m_UI_UIWin.m_btnReplay.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIWin);
            m_UI_UIWin.Dispose();
            DisposeCurrentLevel();
            GameController.inst.ChangeSceneToMain();
            DataController.inst.isBack = true;
        });
        m_UI_UIWin.m_btnNext.onClick.Add(() =>
        {
            if (GameController.inst.getCurrentLevelIndex() != 20)
            {
                if (!DataController.inst.setTiLi(-5))
                {
                    GameController.inst.ShowTiLINotEnough();
                    return;
                }
            }
            m_UI_UIWin.RemoveUI();
            DisposeCurrentLevel();
            GameController.inst.ChangeSceneToNextLevel();
        });
        // The level number is the second '_'-separated part of the scene name: a scene named
        // Level_12 with currentAchievementIndex 3 gives the key 12_3. A name without '_' makes [1]
        // throw IndexOutOfRangeException.
        string levelIndexString = SceneManager.GetActiveScene().name.Split(new char[] { '_' })[1];
        string achievementIndex = levelIndexString + "_" + GameController.inst.currentAchievementIndex;
        Achievements achievements = GameController.inst.getAchievementsInfo(achievementIndex);
        m_UI_UIWin.m_imgWinContent.icon = achievements.TipURL;
        m_UI_UIWin.m_txtWinContent.text = achievements.Content;
        // The state is read before it is set to 1, so the "new" marker shows only the first time
        // this key is earned.
        bool isAchieved = DataController.inst.getAchievementsState(achievementIndex);
        m_UI_UIWin.m_imgIsNew.visible = !isAchieved;
        DataController.inst.setAchievementsState(achievementIndex, 1);
        DataController.inst.setAchievementsIsNew(achievementIndex, 1);
        DataController.inst.LevelPassed();
    }

    /// <summary>
    /// Matches the win flow, but the panel is added to GRoot after 1 s and replay charges 5 TiLi at
    /// every level. The tips button opens the question panel through an ad request. The new flag of
    /// the achievement is set to -1, where a win sets 1.
    /// </summary>
    public void GameOverCallback()
    {
        //失败了，弹出失败界面就好
        UI_UILose m_UI_UILose = UI_UILose.CreateInstance();
        // The panel takes the root's size. The centring offset is (root width - panel width) / 2,
        // which is 0 when SetSize keeps that width.
        m_UI_UILose.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UILose.x = (GRoot.inst.width - m_UI_UILose.width) / 2;
        Timer.Schedule(this, 1f, () =>
        {
            GRoot.inst.AddChild(m_UI_UILose.asCom);
            //失败音效
            soundController.instance.PlayGameOver();
        });

        m_UI_UILose.m_btnBack.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UILose);
            m_UI_UILose.Dispose();
            umengController.instance.UmengEvent ("zcaid");
            DisposeCurrentLevel();
            DataController.inst.isBack = true;
            GameController.inst.ChangeSceneToMain();
        });
        m_UI_UILose.m_btnReplay.onClick.Add(() =>
        {
            if (!DataController.inst.setTiLi(-5))
            {
                GameController.inst.ShowTiLINotEnough();
                return;
            }
            umengController.instance.UmengEvent ("zxincs");
            GRoot.inst.RemoveChild(m_UI_UILose);
            m_UI_UILose.Dispose();
            DisposeCurrentLevel();
            GameController.inst.ChangeSceneToReplayLevel();
        });
        m_UI_UILose.m_btnShowTips.onClick.Add(() =>
        {
            // configQuestion is passed as the callback, so adController opens the question panel
            // rather than this handler.
            adController.instance.request_jili("", configQuestion);
        });
        string levelIndexString = SceneManager.GetActiveScene().name.Split(new char[] { '_' })[1];
        string achievementIndex = levelIndexString + "_" + GameController.inst.currentAchievementIndex;
        Achievements achievements = GameController.inst.getAchievementsInfo(achievementIndex);
        m_UI_UILose.m_imgLoseContent.icon = achievements.TipURL;
        m_UI_UILose.m_txtLoseContent.text = achievements.Content;
        bool isAchieved = DataController.inst.getAchievementsState(achievementIndex);
        m_UI_UILose.m_imgIsNew.visible = !isAchieved;
        // The state is written only when it was not yet set, and the new flag is set to -1 in
        // either case.
        if (!isAchieved)
        {
            DataController.inst.setAchievementsState(achievementIndex, 1);
        }
        DataController.inst.setAchievementsIsNew(achievementIndex, -1);
    }

    /// <summary>
    /// A new panel is created on each call. The close button removes and disposes it, and the three
    /// tip buttons pass 1, 2 or 3 to clickTips after recording their event.
    /// </summary>
    private void configQuestion()
    {
        UI_UIQuestion m_UI_UIQuestion = UI_UIQuestion.CreateInstance();
        m_UI_UIQuestion.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIQuestion.x = (GRoot.inst.width - m_UI_UIQuestion.width) / 2;
        m_UI_UIQuestion.name = "UI_UIQuestion";
        m_UI_UIQuestion.Init();
        GRoot.inst.AddChild(m_UI_UIQuestion.asCom);

        m_UI_UIQuestion.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIQuestion);
            m_UI_UIQuestion.Dispose();
        });

        m_UI_UIQuestion.m_btnTip01.onClick.Add(() =>
        {
            umengController.instance.UmengEvent("tishi1");
            clickTips(1);

        });

        m_UI_UIQuestion.m_btnTip02.onClick.Add(() =>
        {
            umengController.instance.UmengEvent("tishi2");
            clickTips(2);
        });

        m_UI_UIQuestion.m_btnTip03.onClick.Add(() =>
        {
            umengController.instance.UmengEvent("tishi3");
            clickTips(3);
        });
    }

    /// <summary>
    /// The tip index is stored in GameController.tipsIndex before either branch, so callback_Reward
    /// runs with it set. With ads removed, callback_Reward runs directly. The tips state is read
    /// with the same scene-name key as the result panels.
    /// </summary>
    private void clickTips(int index)
    {

        int tipsState = DataController.inst.getLevelTipsState(SceneManager.GetActiveScene().name.Split(new char[] { '_' })[1]);
        GameController.inst.tipsIndex = index;
        if (Prefs.IsADRemoved)
        {
            GameController.inst.callback_Reward();
            return;
        }
        // A tip needs an ad when the stored tips state for this level is below its index. For
        // example, a state of 1 makes tip 1 free and tips 2 and 3 need an ad.
        if (tipsState <= index - 1)
        {
            // The flag is cleared before the ad request whose callback is callback_Reward.
            GameController.inst.isTiliReward = false;
            adController.instance.request_jili("", GameController.inst.callback_Reward);
        }
        else
        {
            GameController.inst.callback_Reward();
        }
    }

    private void onBtnQuestionClicked(EventContext context)
    {
        configQuestion();
    }

    /// <summary>
    /// A new pause panel is built on each click. Back returns to the main scene. Restart charges 5
    /// TiLi and stops through ShowTiLINotEnough when setTiLi returns false. PauseClicked runs only
    /// when it is set.
    /// </summary>
    private void onBtnPauseClicked(EventContext context)
    {
        //暂停，弹出一个暂停界面
        UI_UIPause m_UI_UIPause = UI_UIPause.CreateInstance();
        m_UI_UIPause.name = "m_UI_UIPause";
        m_UI_UIPause.SetSize(GRoot.inst.width, GRoot.inst.height);
        //把界面居中
        m_UI_UIPause.x = (GRoot.inst.width - m_UI_UIPause.width) / 2;
        GRoot.inst.AddChild(m_UI_UIPause.asCom);
        m_UI_UIPause.m_lblTitle.text = GameController.inst.mLevelScenes.Index;
        m_UI_UIPause.m_btnClose.onClick.Add(() =>
        {
            m_UI_UIPause.Dispose();
        });
        m_UI_UIPause.m_btnBack.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIPause);
            m_UI_UIPause.Dispose();
            DisposeCurrentLevel();
            GameController.inst.ChangeSceneToMain();
        });
        m_UI_UIPause.m_btnRestart.onClick.Add(() =>
        {
            if (!DataController.inst.setTiLi(-5))
            {
                GameController.inst.ShowTiLINotEnough();
                return;
            }
            GRoot.inst.RemoveChild(m_UI_UIPause);
            m_UI_UIPause.Dispose();
            DisposeCurrentLevel();
            GameController.inst.ChangeSceneToReplayLevel();
        });
        if (PauseClicked != null) PauseClicked();

    }

    /// <summary>
    /// 物品拉倒道具栏响应函数
    /// </summary>
    /// <param name="context"></param>
    public void onClickedCanPickedUp(EventContext context)
    {
        //拿obj1的时候引导步骤跳转
        GuideStepProcess(GuideStep);
        // GuideStepProcess has already run, so the guide advances even when the pickup is refused.
        // The pickup is refused when the backpack holds exactly four children.
        if (m_UI.m_BackPack.GetChildren().Length == 4)
        {
            GameController.inst.showMessage("notice", "ItemsMoreThanFour");
            return;
        }
        Debug.Log("onClicked" + ((GObject)context.sender).name);
        //拿起物品音效
        soundController.instance.PlayingSound("itemClicked");
        GObject clickedItem = (GObject)context.sender;
        Type mType = clickedItem.GetType();
        // The copy is built from the same package and component as the clicked item, using the
        // same type-name split as the trash handler.
        GObject aObject = UIPackage.CreateObject(mType.ToString().Split(new char[] { '.' })[0], clickedItem.gameObjectName);
        aObject.name = clickedItem.name;
        aObject.draggable = true;
        m_UI.m_BackPack.AddChild(aObject);
        m_UI.m_BackPack.EnsureBoundsCorrect();
        // As in the trash handler, the clicked item takes the copy's scale, which sets the agent
        // scale used when this copy is dragged.
        clickedItem.scale = aObject.scale;
        aObject.visible = false;
        // The icon is a second copy that flies from the item's place in m_Content to the backpack
        // copy, which is hidden until the tween completes.
        GObject aObjectIcon = UIPackage.CreateObject(mType.ToString().Split(new char[] { '.' })[0], clickedItem.gameObjectName);
        aObjectIcon.SetPivot(-0.25f, -0.25f,true);
        aObjectIcon.sortingOrder = int.MaxValue;

        GRoot.inst.AddChild(aObjectIcon);
        // The position is converted from m_Content's local space to GRoot space, because the icon
        // is a GRoot child.
        aObjectIcon.position = m_Content.LocalToRoot(clickedItem.position,GRoot.inst);
        aObjectIcon.SetPivot(0, 0, true);
        aObjectIcon.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject.position, GRoot.inst), 0.5f).OnComplete(() =>
        {
            aObject.visible = true;
            aObjectIcon.Dispose();
        });

        aObject.onRollOver.Add(() =>
        {
            aObject.SetScale(1.3f, 1.3f);
        });

        aObject.onRollOut.Add(() =>
        {
            aObject.SetScale(1f, 1f);
        });

        // Dragging out of the backpack works as in the trash handler: the copy is disposed and its
        // data is left in ConstValueManager for createAReturnObj.
        aObject.onDragStart.Add((conBaozhen) =>
        {
            conBaozhen.PreventDefault();
            DragAndDropManager.inst.StartDrag(aObject, aObject.resourceURL, aObject, (int)conBaozhen.data);
            float scaleX = 1 / clickedItem.scaleX;
            float scaleY = 1 / clickedItem.scaleY;
            DragAndDropManager.inst.dragAgent.SetScale(scaleX, scaleY);
            m_UI.m_BackPack.RemoveChild(aObject);
            ConstValueManager.inst.clickItem2Data = aObject;
            ConstValueManager.inst.clickItem2DataTypeString = aObject.gameObjectName;
            ConstValueManager.inst.clickItem2DataNameString = aObject.name;
            aObject.Dispose();
        });

        // Set replaces any handler on the shared drag agent, so the handler registered by the
        // latest pickup is the one in force.
        DragAndDropManager.inst.dragAgent.onDragMove.Set((context2) =>
        {
            // Walks from the touched object up its parents to the first one that listens for
            // onDrop. That target gets focus and an onDragMove event and is remembered.
            GObject obj = GRoot.inst.touchTarget;
            while (obj != null)
            {
                if (obj.hasEventListeners("onDrop"))
                {
                    obj.RequestFocus();
                    obj.DispatchEvent("onDragMove", null);
                    if (!m_lastObjs.Contains(obj))
                        m_lastObjs.Add(obj);
                    return;
                }
                obj = obj.parent;
            }
            // Reached only when no ancestor listens for onDrop. Every remembered target is then
            // sent onDragEnd and forgotten.
            for (int i = 0; i < m_lastObjs.Count; i++)
            {
                // After the climb, obj is null here, and the Clear below empties the list in any
                // case.
                m_lastObjs[i].DispatchEvent("onDragEnd", null);
                if (m_lastObjs[i] == obj)
                {
                    m_lastObjs.RemoveAt(i);
                }
            }
            m_lastObjs.Clear();
        });

        // Only the first call per drag runs, because of bDragEndFlag. Every remembered target is
        // sent onDragEnd. When the touched object has no onDrop listener, the item returns to the
        // backpack unless isObj1AndObj2HaveEvent is set; if it has one, the walk moves to its
        // parent and tests again.
        DragAndDropManager.inst.dragAgent.onDragEnd.Set((conBaozhen) =>
        {
            if (bDragEndFlag) return;
            bDragEndFlag = true;
            GObject obj = GRoot.inst.touchTarget;
            while (obj != null)
            {
                // Every remembered target is sent onDragEnd once, then forgotten.
                for (int i = m_lastObjs.Count - 1; i >= 0; i--)
                {
                    m_lastObjs[i].DispatchEvent("onDragEnd", null);
                    if (m_lastObjs[i] == obj)
                    {
                        m_lastObjs.RemoveAt(i);
                    }
                }
                m_lastObjs.Clear();
                if (!obj.hasEventListeners("onDrop"))
                {
                    obj.RequestFocus();
                    // When a play* helper has raised the flag, no copy is rebuilt, and
                    // bDragEndFlag stays set until that helper's timer clears it.
                    if (!isObj1AndObj2HaveEvent)
                    {
                        createAReturnObj(conBaozhen);
                    }
                    return;
                }
                obj = obj.parent;
            }

            // Reached when nothing was touched or every ancestor listens for onDrop; the item is
            // then returned whatever the flag says.
            if (obj == null)
            {
                createAReturnObj(conBaozhen);
                return;
            }
        });
        //清理道具
        clickedItem.Dispose();
    }

    /// <summary>
    /// 拉动物品函数
    /// </summary>
    /// <param name="conBaozhen">CoonBaozhen.</param>
    private void createAReturnObj(EventContext conBaozhen)
    {
        // Rebuilds the dragged item in the backpack from what ConstValueManager holds. An icon
        // starts at the sender's position and tweens into the hidden copy, and bDragEndFlag is
        // cleared when the tween completes.
        GObject clickedItem2 = ConstValueManager.inst.clickItem2Data;
        Type mType2 = clickedItem2.GetType();
        GObject aObject2 = UIPackage.CreateObject(mType2.ToString().Split(new char[] { '.' })[0], ConstValueManager.inst.clickItem2DataTypeString);
        aObject2.name = ConstValueManager.inst.clickItem2DataNameString;
        aObject2.draggable = true;
        m_UI.m_BackPack.AddChild(aObject2);
        m_UI.m_BackPack.EnsureBoundsCorrect();
        clickedItem2.scale = aObject2.scale;
        aObject2.visible = false;
        GObject aObjectIcon2 = UIPackage.CreateObject(mType2.ToString().Split(new char[] { '.' })[0], ConstValueManager.inst.clickItem2DataTypeString);
        // The position below is set while the pivot is centred and anchored, then the pivot goes
        // back to the top-left before the tween to a top-left target.
        aObjectIcon2.SetPivot(0.5f, 0.5f,true);
        aObjectIcon2.sortingOrder = int.MaxValue;

        GRoot.inst.AddChild(aObjectIcon2);
        // Half the icon's size is subtracted from the sender's position.
        aObjectIcon2.position = ((GObject)conBaozhen.sender).position - new Vector3(aObjectIcon2.width * 0.5f, aObjectIcon2.height * 0.5f);
        aObjectIcon2.SetPivot(0, 0, true);
        aObjectIcon2.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject2.position, GRoot.inst), 0.5f).OnComplete(() =>
        {
            aObject2.visible = true;
            aObjectIcon2.Dispose();
            bDragEndFlag = false;
        });

        aObject2.onRollOver.Add(() =>
        {
            aObject2.SetScale(1.3f, 1.3f);
        });

        aObject2.onRollOut.Add(() =>
        {
            aObject2.SetScale(1f, 1f);
        });

        // The rebuilt copy gets the same hover and drag-start behaviour as a freshly picked item,
        // so it can be dragged again.
        aObject2.onDragStart.Add((conBaozhen2) =>
        {
            conBaozhen2.PreventDefault(); //prevent from draging original object
            DragAndDropManager.inst.StartDrag(aObject2, aObject2.resourceURL, aObject2, (int)conBaozhen2.data);
            float scaleX = 1 / clickedItem2.scaleX;
            float scaleY = 1 / clickedItem2.scaleY;
            DragAndDropManager.inst.dragAgent.SetScale(scaleX, scaleY);
            m_UI.m_BackPack.RemoveChild(aObject2);
            ConstValueManager.inst.clickItem2Data = aObject2;
            ConstValueManager.inst.clickItem2DataTypeString = aObject2.gameObjectName;
            ConstValueManager.inst.clickItem2DataNameString = aObject2.name;
            aObject2.Dispose();
        });
    }

    /// <summary>
    /// 引导步骤中的物品吸入垃圾桶时调用
    /// </summary>
    /// <param name="needLock">If set to <c>true</c> need lock.</param>
    public void playStoryIndex(bool needLock)
    {
        // The level is locked at once. After 0.5 s both drag flags are cleared, and the level is
        // unlocked only when needLock is false; otherwise it stays locked until unlockLevel is
        // called.
        isObj1AndObj2HaveEvent = true;
        lockLevel();
        Timer.Schedule(this, 0.5f, () =>
        {
            isObj1AndObj2HaveEvent = false;
            bDragEndFlag = false;
            if (!needLock)
                unlockLevel();
        });
    }

    /// <summary>
    /// 拖动物品之类的调用
    /// </summary>
    public void playStoryIndex()
    {
        // Same timing as the overload above, but the lock state is left unchanged.
        isObj1AndObj2HaveEvent = true;
        Timer.Schedule(this, 0.5f, () =>
        {
            isObj1AndObj2HaveEvent = false;
            bDragEndFlag = false;
        });
    }

    /// <summary>
    /// 播放动画同时界面锁死,引导动作由当前动作引起
    /// </summary>
    /// <param name="m_trans"></param>
    /// <param name="needLock"></param>
    public void playTransIndex(Transition m_trans, bool needLock = false)
    {
        // The 0.5 s timer does not depend on the transition's length, so the flags and the lock
        // are released whether or not the transition has finished.
        isObj1AndObj2HaveEvent = true;
        lockLevel();
        m_trans.Play();
        Timer.Schedule(this, 0.5f, () =>
        {
            isObj1AndObj2HaveEvent = false;
            bDragEndFlag = false;
            if (!needLock)
                unlockLevel();
        });
    }
    /// <summary>
    /// 播放同时界面锁死,播放此动作不需要后续动作
    /// </summary>
    /// <param name="m_trans"></param>
    /// <param name="c_time"></param>
    public void playTransIndex(Transition m_trans, float c_time)
    {
        // Here the delay is c_time seconds and the level is always unlocked at the end.
        isObj1AndObj2HaveEvent = true;
        lockLevel();
        m_trans.Play();
        Timer.Schedule(this, c_time, () =>
        {
            isObj1AndObj2HaveEvent = false;
            bDragEndFlag = false;
            unlockLevel();
        });
    }

    /// <summary>
    /// Switches the given controller to index, then locks and releases like the bool overload.
    /// </summary>
    public void playStoryIndex(int index, Controller m_c1, bool needLock)
    {
        isObj1AndObj2HaveEvent = true;
        lockLevel();
        m_c1.selectedIndex = index;
        Timer.Schedule(this, 0.5f, () =>
        {
            isObj1AndObj2HaveEvent = false;
            bDragEndFlag = false;
            if (!needLock)
                unlockLevel();
        });
    }

    /// <summary>
    /// The sound plays and the guide advances on every click, even when the view is already on the
    /// left and nothing else changes. Moving to the left view hides the left button, and returning
    /// to the middle shows both buttons.
    /// </summary>
    public void onBtnLeftClicked(EventContext context)
    {
        soundController.instance.PlayingSound("ui_skill_touch");
        GuideStepProcess(GuideStep);
        switch (mSceneType)
        {
            case SceneType.onLeft:
                break;
            case SceneType.onMiddle:
                m_sceneChange.selectedIndex = 0;
                mSceneType = SceneType.onLeft;
                mSceneChangeType = SceneChangeType.MiddleToLeft;
                onSceneChanged();
                m_UI.m_BtnLeft.visible = false;
                m_UI.m_BtnRight.visible = true;
                break;
            case SceneType.onRight:
                m_sceneChange.selectedIndex = 1;
                mSceneType = SceneType.onMiddle;
                mSceneChangeType = SceneChangeType.RightToMiddle;
                onSceneChanged();
                m_UI.m_BtnLeft.visible = true;
                m_UI.m_BtnRight.visible = true;
                break;
        }
    }

    /// <summary>
    /// Mirrors onBtnLeftClicked: the right view hides the right button, and the middle view shows
    /// both.
    /// </summary>
    public void onBtnRightClicked(EventContext context)
    {
        soundController.instance.PlayingSound("ui_skill_touch");
        GuideStepProcess(GuideStep);
        switch (mSceneType)
        {
            case SceneType.onLeft:
                m_sceneChange.selectedIndex = 1;
                mSceneType = SceneType.onMiddle;
                mSceneChangeType = SceneChangeType.LeftToMiddle;
                onSceneChanged();
                m_UI.m_BtnLeft.visible = true;
                m_UI.m_BtnRight.visible = true;
                break;
            case SceneType.onMiddle:
                m_sceneChange.selectedIndex = 2;
                mSceneType = SceneType.onRight;
                mSceneChangeType = SceneChangeType.MiddleToRight;
                onSceneChanged();
                m_UI.m_BtnLeft.visible = true;
                m_UI.m_BtnRight.visible = false;
                break;
            case SceneType.onRight:
                break;
        }
    }

    /// <summary>
    /// Runs only while Prefs.Guide is 0 or less. Each index stops the previous guide transition and
    /// starts the next one, with times -1 in SetAutoPlay making it repeat. Every caller passes
    /// GuideStep, and GuideStep is incremented after each call, so the first call starts guide6 and
    /// leaves GuideStep at 1. Indexes above 10 play nothing but still increment it.
    /// </summary>
    public void GuideStepProcess(int index)
    {
        if(Prefs.Guide<=0){
      switch (index)
      {
        case 0:
          m_UI.m_guide6.SetAutoPlay(true, -1, 0f);
          break;
        case 1:
          m_UI.m_guide6.Stop();
          m_UI.m_guide1.SetAutoPlay(true, -1, 0f);
          break;
        case 2:
          m_UI.m_guide1.Stop();
          m_UI.m_guide7.SetAutoPlay(true, -1, 0f);
          break;
        case 3:
          m_UI.m_guide7.Stop();
          m_UI.m_guide2.SetAutoPlay(true, -1, 0f);
          break;
        case 4:
          m_UI.m_guide2.Stop();
          m_UI.m_guide1.Play();
          break;
        case 5:
          m_UI.m_guide1.Stop();
          m_UI.m_guide7.Play();
          break;
        case 6:
          m_UI.m_guide7.Stop();
          m_UI.m_guide3.SetAutoPlay(true, -1, 0f);
          break;
        case 7:
          m_UI.m_guide3.Stop();
          m_UI.m_guide4.SetAutoPlay(true, -1, 0f);
          break;
        case 8:
          m_UI.m_guide4.Stop();
          m_UI.m_guide6.Play();
          break;
        case 9:
          m_UI.m_guide6.Stop();
          m_UI.m_guide5.SetAutoPlay(true, -1, 0f);
          break;
        case 10:
          m_UI.m_guide5.Stop();
          m_UI.m_t9.SetAutoPlay(true, -1, 0f);
          break;


      }
      GuideStep++;
      }
    }

    void Update()
    {

    }
}
