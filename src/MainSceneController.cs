/*
 * Runs the main menu with FairyGUI. Awake registers the UIDoggame package and its bindings, so
 * that Init (called from Start) can create UI_UIMain, wire its buttons, fill both level lists from
 * DataController and restore the page and guide state. Tapping an open level spends 5 stamina
 * through DataController.setTiLi. After a short delay, GameController changes scene and the menu
 * is disposed. Side panels (shop, settings, about, achievements, stories, how-to-play) are created
 * when their button is pressed and are removed and disposed from their own close buttons. The red
 * badge counts the entries flagged in the Prefs.AchievementsIsNew JSON.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using FairyGUI;
using UIDoggame;
using ETModel;
using ETHotfix;
using Newtonsoft.Json;
using DG;


public class MainSceneController : MonoBehaviour
{
    /// <summary>
    /// A panel field is overwritten each time its button is pressed, so it only refers to the most
    /// recently opened instance of that panel.
    /// </summary>
    UI_UIMain m_UI_UIMain;
    UI_UIAchievement m_UI_UIAchievement;
    UI_UIShop m_UI_UIShop;
    UI_UISeting m_UI_UISeting;
    UI_UIStorys m_UI_UIStorys;
    UI_UIAbout m_UI_UIAbout;
    /// <summary>
    /// Both purchase buttons in the shop call this delegate directly, so it must be assigned before
    /// either button can be pressed.
    /// </summary>
    public System.Action IAPBuyItem;

    UI_Guide uI_Guide;

    void Awake()
    {
        // The package and the binder must be registered before any CreateInstance call. Awake runs
        // before Start, which gives Init that order.
        UIPackage.AddPackage("UIDoggame");
        UIDoggameBinder.BindAll();
    }

    /// <summary>
    /// The first list shows levels 1 to n. The second list starts at level 21, so its child i is
    /// level i + 21.
    /// </summary>
    void initLevelItems()
    {
        for (int i = 0; i < m_UI_UIMain.m_glistLevels.numChildren; i++)
        {
            UI_btnLevelInGList gitem = m_UI_UIMain.m_glistLevels.GetChildAt(i) as UI_btnLevelInGList;
            gitem.m_txtLevelNum.text = (i+1).ToString();
            gitem.m_txtLevelNum2.text = (i+1).ToString();
            // The stored state is used directly as the controller page, so state 2 shows page 2.
            // itemStateUpdate then collapses this to page 0 or page 4.
            gitem.m_c1.selectedIndex = DataController.inst.getLevelState(i + 1);
        }
        // The same click handler serves both lists. itemLevelClicked tells the items apart only by
        // their page and number text.
        m_UI_UIMain.m_glistLevels.onClickItem.Add(itemLevelClicked);

        for (int i = 0; i < m_UI_UIMain.m_glistLevels2.numChildren; i++)
        {
            UI_btnLevelInGList gitem = m_UI_UIMain.m_glistLevels2.GetChildAt(i) as UI_btnLevelInGList;
            gitem.m_txtLevelNum.text = ( i + 21).ToString();
            gitem.m_txtLevelNum2.text = (i + 21).ToString();
            // As in the first list, locked state 0 shows as page 4.
            gitem.m_c1.selectedIndex = DataController.inst.getLevelState(i + 21) == 0 ? 4 : 0;
        }
        m_UI_UIMain.m_glistLevels2.onClickItem.Add(itemLevelClicked);

        adController.instance.IOS_BuyRemoveAD();
    }
    /// <summary>
    /// Normalises every item in the first list to page 4 (state 0) or page 0 (any other state). In
    /// the second list it only clears a page-1 item back to 0, so any earlier highlighted selection
    /// is removed.
    /// </summary>
    void itemStateUpdate()
    {
        for (int i = 0; i < m_UI_UIMain.m_glistLevels.numChildren; i++)
        {
            UI_btnLevelInGList gitem = m_UI_UIMain.m_glistLevels.GetChildAt(i) as UI_btnLevelInGList;
            int levelState = DataController.inst.getLevelState(i + 1);
            if (levelState == 0)
            {
                gitem.m_c1.selectedIndex = 4;
            }
            else
            {
                gitem.m_c1.selectedIndex = 0;
            }
        }
        for (int i = 0; i < m_UI_UIMain.m_glistLevels2.numChildren; i++)
        {
            UI_btnLevelInGList gitem = m_UI_UIMain.m_glistLevels2.GetChildAt(i) as UI_btnLevelInGList;
            if (gitem.m_c1.selectedIndex == 1) {
                gitem.m_c1.selectedIndex = 0;
            }
        }
    }
    /// <summary>
    /// Page 4 items are ignored. Only page 0 items go on to pay stamina; items on any other page do
    /// nothing.
    /// </summary>
    void itemLevelClicked(EventContext context)
    {
        UI_btnLevelInGList item = context.data as UI_btnLevelInGList;
        Log.Info(item.m_txtLevelNum.text);
        if (item.m_c1.selectedIndex == 4) return;
        if (item.m_c1.selectedIndex == 0)
        {
            // Stamina is taken before the level is chosen. If setTiLi returns false, the notice is
            // shown and the item stays on page 0.
            bool hasTiLi = DataController.inst.setTiLi(-5);
            if (!hasTiLi)
            {
                GameController.inst.ShowTiLINotEnough();
            }
            else {
                // The pages are reset first, so the tapped item ends up as the highlighted item on
                // page 1.
                itemStateUpdate();
                itemNoticeUpdate();
                item.m_c1.selectedIndex = 1;
                // The level is identified by its label text. "21", the first item of the second
                // list, only shows a message and stays on the menu.
                if (item.m_txtLevelNum.text == "21")
                {
                    GameController.inst.showMessage("notice", "Chapter2IsComingSoon");

                }
                else
                {
                    // Waits 0.5 s so the selected state is visible, then changes scene and
                    // disposes the menu; the menu takes no more taps until then.
                    m_UI_UIMain.touchable = false;
                    DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() => {
                            // The label text, for example "3", is passed as the level id.
                            GameController.inst.ChangeSceneToLevel(item.m_txtLevelNum.text);
                            GRoot.inst.RemoveChild(m_UI_UIMain);
                            m_UI_UIMain.Dispose();
                        });
                }
            }
        }
    }

    void itemNoticeUpdate()
    {

    }
    // Use this for initialization
    void Start()
    {
        Init();
    }
    /// <summary>
    /// Order matters: the UI is created and shown, the buttons are wired, the lists are filled and
    /// normalised, and only then are layout, badge and saved page applied to the live components.
    /// </summary>
    void Init()
    {
        m_UI_UIMain = UI_UIMain.CreateInstance();
        m_UI_UIMain.ShowUI();

        soundController.instance.PlayBGM();

        m_UI_UIMain.m_btnShop.onClick.Add(OnBtnShopCallback);
        m_UI_UIMain.m_btnSetting.onClick.Add(OnBtnSettingCallback);
        m_UI_UIMain.m_btnAbout.onClick.Add(OnBtnAboutCallback);

        m_UI_UIMain.m_btnHowToPlay.onClick.Add(OnBtnHowToPlayCallback);

        
        m_UI_UIMain.m_btnReturn1.onClick.Add(()=> {
            umengController.instance.UmengEvent("fhuianniu");
            m_UI_UIMain.m_t0.Play();
        });
        
        m_UI_UIMain.m_btnStart.onClick.Add(OnBtnStartCallback);
        m_UI_UIMain.m_btnAchieve.onClick.Add(OnBtnAchieveCallback);

        m_UI_UIMain.m_btnStartChapter1.onClick.Add(OnClickedChapter);
        m_UI_UIMain.m_btnStartChapter2.onClick.Add(OnClickedChapter2);

        initLevelItems();
        itemStateUpdate();
        // While Prefs.Guide is 0 or less, the guide component m_n156 is shown. OnBtnStartCallback
        // and OnClickedChapter then drive its transitions.
        if (Prefs.Guide <= 0) {
            m_UI_UIMain.m_n156.visible = true;
        }
        // On these platforms the shop button is hidden and the others shift into its slot.
        // How-to-play reads the settings position before settings itself moves to m_n157, so this
        // line order must stay.
        if (Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.WindowsEditor||
            Application.platform == RuntimePlatform.IPhonePlayer)
        {
            m_UI_UIMain.m_btnAbout.position = m_UI_UIMain.m_btnShop.position;
            m_UI_UIMain.m_btnHowToPlay.position = m_UI_UIMain.m_btnSetting.position;
            m_UI_UIMain.m_btnSetting.position = m_UI_UIMain.m_n157.position; 
            m_UI_UIMain.m_btnShop.visible = false;
        }

        updateRedPoint();
        
        m_UI_UIMain.m_n155.Init();


        // isBack is a one-shot flag: it is cleared here and the main controller opens on page 2.
        if (DataController.inst.isBack)
        {
            DataController.inst.isBack = false;
            m_UI_UIMain.m_c1.selectedIndex = 2;
        }
    }

    /// <summary>
    /// m_t6 loops endlessly (times -1, no delay) at half speed. Set replaces any earlier close
    /// handler on m_n78.
    /// </summary>
    void OnBtnHowToPlayCallback(EventContext context) {
        UI_story uI_Storys = UI_story.CreateInstance();
        uI_Storys.ShowUI();
        uI_Storys.m_t6.timeScale = 0.5f;
        uI_Storys.m_t6.SetAutoPlay(true, -1, 0);

        uI_Storys.m_n78.onClick.Set(()=> {
            uI_Storys.RemoveUI();
        });
    }
    void OnBtnAboutCallback(EventContext context)
    {
        m_UI_UIAbout = UI_UIAbout.CreateInstance();
        m_UI_UIAbout.ShowUI();
        m_UI_UIAbout.m_btnNo.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIAbout.asCom);
            m_UI_UIAbout.Dispose();
        });
    }

    /// <summary>
    /// Values of 1 and -1 both count toward the badge, and other values are ignored. For
    /// {"a":1,"b":-1,"c":0}, the badge reads 2.
    /// </summary>
    void updateRedPoint()
    {
        Dictionary<string, int> achievementNew = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);

        int numGoodNew = 0;
        int numBadNew = 0;

        foreach (KeyValuePair<string , int> item in achievementNew) {
            if (item.Value == 1) {
                numGoodNew++;
            } else if (item.Value == -1) {
                numBadNew++;
            }
        }

        if (numGoodNew > 0 || numBadNew > 0)
        {
            m_UI_UIMain.m_RedPointTip.visible = true;
            m_UI_UIMain.m_RedPointTip.m_lblNum.text = (numBadNew + numGoodNew).ToString();
        }
        else {
            m_UI_UIMain.m_RedPointTip.visible = false;
        }
    }

    /// <summary>
    /// Unlike the other panels, this one is sized to the full root, centred horizontally and added
    /// to GRoot by hand instead of through ShowUI.
    /// </summary>
    void OnBtnStoryCallback(EventContext context)
    {
        m_UI_UIStorys = UI_UIStorys.CreateInstance();
        m_UI_UIStorys.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIStorys.x = (GRoot.inst.width - m_UI_UIStorys.width) / 2;
        GRoot.inst.AddChild(m_UI_UIStorys.asCom);
        m_UI_UIStorys.name = "UI_UIStorys";
        m_UI_UIStorys.Init();

        m_UI_UIStorys.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIStorys.asCom);
            m_UI_UIStorys.Dispose();
        });
    }
    void OnBtnSettingCallback(EventContext context)
    {
        m_UI_UISeting = UI_UISeting.CreateInstance();
        m_UI_UISeting.ShowUI();
        m_UI_UISeting.Init();

        m_UI_UISeting.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UISeting.asCom);
            m_UI_UISeting.Dispose();
        });

    }
    /// <summary>
    /// Both the restore button and the buy button log their own analytics event and then share
    /// IAPBuyItem.
    /// </summary>
    void OnBtnShopCallback(EventContext context)
    {
        ETModel.umengController.instance.UmengEvent("sdian");
        m_UI_UIShop = UI_UIShop.CreateInstance();
        m_UI_UIShop.ShowUI();
        m_UI_UIShop.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIShop.asCom);
            m_UI_UIShop.Dispose();
        });
        m_UI_UIShop.m_btnReUseRemoveAD.onClick.Add(() =>
        {
            umengController.instance.UmengEvent("hfgoum");
            IAPBuyItem();
        });
        m_UI_UIShop.m_btnBuyItemRemoveAD.onClick.Add(() =>
        {
            umengController.instance.UmengEvent("6ygm");
            IAPBuyItem();
        });
    }
    void OnClickedChapter2(EventContext context) { 
        m_UI_UIMain.m_glistLevels.visible = false;
        m_UI_UIMain.m_glistLevels2.visible = true;
    }
    void OnClickedChapter(EventContext context) {
        ETModel.umengController.instance.UmengEvent("dyzanniu");
        m_UI_UIMain.m_glistLevels.visible = true;
        m_UI_UIMain.m_glistLevels2.visible = false;

        // Advances the guide: the start-button hint m_t0 stops and m_t1 loops in its place.
        if (Prefs.Guide <= 0) {
            m_UI_UIMain.m_n156.m_t0.Stop();
            m_UI_UIMain.m_n156.m_t1.SetAutoPlay(true, -1, 0);
        }
    }
    void OnClickedLevelsItem(EventContext context)
    {
        Debug.Log(context);
    }


    /// <summary>
    /// Init is deferred through startLoad, about one frame at 60 fps, so the panel is already shown
    /// when it fills.
    /// </summary>
    void OnBtnAchieveCallback(EventContext context) {
        m_UI_UIAchievement = UI_UIAchievement.CreateInstance();
        m_UI_UIAchievement.ShowUI();
        m_UI_UIAchievement.name = "UI_UIAchievement";
        m_UI_UIAchievement.m_btnReturn.onClick.Add(OnBtnReturnCallback);
        StartCoroutine(startLoad());
    }
    public IEnumerator startLoad() {
        yield return new WaitForSeconds(0.016f);
        m_UI_UIAchievement.Init();
        yield break;
    }
    /// <summary>
    /// The badge is recomputed when the achievement panel closes, before the panel is removed and
    /// disposed.
    /// </summary>
    void OnBtnReturnCallback(EventContext context) {
        updateRedPoint();
        GRoot.inst.RemoveChild(m_UI_UIAchievement);
        m_UI_UIAchievement.Dispose();
    }
    void OnBtnStartCallback(EventContext context)
    {
        m_UI_UIMain.m_t0.Stop();
        ETModel.umengController.instance.UmengEvent("kaisanniu");

        // The first guide step loops m_t0 until a chapter is chosen.
        if (Prefs.Guide <= 0) {
            m_UI_UIMain.m_n156.m_t0.SetAutoPlay(true, -1, 0);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
