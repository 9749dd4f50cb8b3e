/*
 * Builds the achievement screen by splitting the JSON list from GameController on Type into two
 * groups. Each group becomes UI_achieveitem entries in its own GList (Type "0" into m_n68, the
 * rest into m_n100), with per-entry state read from DataController. Clicking an entry opens a
 * detail popup when it is achieved or Prefs.IsADRemoved is set. Otherwise it offers a rewarded
 * video whose completion marks the entry and redraws both lists through refresh. Two red-point
 * badges count the entries that Prefs.AchievementsIsNew marks with 1 and with -1. Init needs the
 * child fields that ConstructFromXML binds.
 */
using FairyGUI;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine.SceneManagement;
using FairyGUI.Utils;
using ETModel;

namespace UIDoggame
{
    public class UI_UIAchievement : GComponent
    {
        /// <summary>
        /// Runs as a field initialiser when the component is created, so
        /// GameController.inst.AchievementsJson must already hold the achievement array; if it
        /// deserialises to null, Init throws on Count.
        /// </summary>
        private List<Achievements> AchievementsList = JsonConvert.DeserializeObject<List<Achievements>>(GameController.inst.AchievementsJson);

        /// <summary>
        /// Filled only by Init; refresh pairs index i here with child i of m_n100, and the Lose
        /// list with m_n68 in the same way.
        /// </summary>
        private List<Achievements> AchievementsListOfClear = new List<Achievements>();
        private List<Achievements> AchievementsListOfLose = new List<Achievements>();
        /// <summary>
        /// The entry last clicked; showAchievementDetail takes its item from here, so both click
        /// handlers store it before branching.
        /// </summary>
        private UI_achieveitem m_UI_achieveitem;

        public GImage m_n87;
        public UI_xianzhi m_xianzhi;
        public Controller m_c1;
        public GGraph m_n112;
        public GGraph m_n113;
        public UI_Button m_n103;
        public UI_RedPointTip m_comRedPointTipRight;
        public GGroup m_n105;
        public UI_Button m_n72;
        public UI_RedPointTip m_comRedPointTipLeft;
        public GGroup m_n91;
        public GImage m_n119;
        public GList m_n100;
        public GTextField m_n101;
        public GGroup m_n110;
        public GImage m_n120;
        public GList m_n68;
        public GTextField m_n83;
        public GTextField m_loading2;
        public GMovieClip m_loading1;
        public GGroup m_n73;
        public UI_Button m_btnReturn;
        public const string URL = "ui://nttwkbgrl8v3s9";

        /// <summary>
        /// Every entry whose Type is exactly the string "0" goes to the Lose group, and any other
        /// value, including null, goes to the Clear group. Each call appends to both lists and both
        /// GLists, so calling Init again would duplicate the entries.
        /// </summary>
        public void Init()
        {
            for (int i = 0; i < AchievementsList.Count; i++)
            {
                if (AchievementsList[i].Type == "0")
                {
                    AchievementsListOfLose.Add(AchievementsList[i]);
                }
                else
                {
                    AchievementsListOfClear.Add(AchievementsList[i]);
                }
            }

            // Counts achieved Lose entries for the m_n83 tally.
            int loseCount = 0;
            //load AchievementItem
            for (int i = 0; i < AchievementsListOfLose.Count; i++)
            {
                UI_achieveitem item = UI_achieveitem.CreateInstance();
                item.m_achieveitem.url = AchievementsListOfLose[i].TipURL;
                // NumberId and the m_n56 label are 1-based positions within this group, not the
                // achievement Index.
                item.NumberId = i + 1;
                item.mAchievements = AchievementsListOfLose[i];
                // For an entry that is not achieved, a set getNoAchievementsState (the
                // rewarded-video path sets it) shows the grayed image instead of m_wenhao;
                // otherwise m_wenhao replaces the image. In both cases m_weishouji is shown and
                // the new marker is hidden.
                if (!DataController.inst.getAchievementsState(AchievementsListOfLose[i].Index))
                {
                    if (DataController.inst.getNoAchievementsState(AchievementsListOfLose[i].Index))
                    {
                        item.m_wenhao.visible = false;

                        item.m_achieveitem.visible = true;
                    }
                    else
                    {
                        item.m_wenhao.visible = true;

                        item.m_achieveitem.visible = false;
                    }

                    item.m_weishouji.visible = true;
                    item.m_n54.visible = false;//new
                    item.m_achieveitem.grayed = true;

                }
                else
                {
                    item.m_wenhao.visible = false;
                    item.m_weishouji.visible = false;
                    // Lose entries show the new marker only when the stored value is -1, the value
                    // that the right badge counts in updateAllNewNumber.
                    item.m_n54.visible = DataController.inst.getAchievementsIsNew(item.mAchievements.Index) == -1 ? true : false;//new
                    item.m_achieveitem.grayed = false;
                    item.m_achieveitem.visible = true;
                    loseCount++;
                }
                item.m_n56.text = (i + 1).ToString();
                m_n68.AddChild(item);
            }
            // The handler is attached once to the list, not per item; context.data carries the
            // clicked UI_achieveitem.
            m_n68.onClickItem.Add(itemLoseClicked);

            int clearCount = 0;
            for (int i = 0; i < AchievementsListOfClear.Count; i++)
            {
                UI_achieveitem item = UI_achieveitem.CreateInstance();
                item.m_achieveitem.url = AchievementsListOfClear[i].TipURL;
                item.NumberId = i + 1;
                item.mAchievements = AchievementsListOfClear[i];
                if (!DataController.inst.getAchievementsState(AchievementsListOfClear[i].Index))
                {
                    if (DataController.inst.getNoAchievementsState(AchievementsListOfClear[i].Index))
                    {
                        item.m_wenhao.visible = false;
                        item.m_achieveitem.visible = true;
                    }
                    else
                    {
                        item.m_wenhao.visible = true;
                        item.m_achieveitem.visible = false;
                    }
                    item.m_weishouji.visible = true;
                    item.m_n54.visible = false;//new
                    item.m_achieveitem.grayed = true;

                }
                else
                {
                    item.m_wenhao.visible = false;
                    item.m_weishouji.visible = false;
                    // Clear entries use the value 1 for the new marker, the value that the left
                    // badge counts.
                    item.m_n54.visible = DataController.inst.getAchievementsIsNew(item.mAchievements.Index) == 1 ? true : false;//new
                    item.m_achieveitem.visible = true;
                    item.m_achieveitem.grayed = false;
                    clearCount++;
                }
                item.m_n56.text = (i + 1).ToString();
                m_n100.AddChild(item);
            }
            m_n100.onClickItem.Add(itemClearClicked);

            m_loading1.visible = false;
            m_loading2.visible = false;
            // Tallies read achieved-total, e.g. 3 achieved of 10 Clear entries gives "3-10";
            // refresh does not update them.
            m_n101.text = clearCount + "-" + AchievementsListOfClear.Count;
            m_n83.text = loseCount + "-" + AchievementsListOfLose.Count;

            // Badges are set from the same Prefs values as the markers drawn above, so they agree
            // when the screen opens.
            updateAllNewNumber();
        }

        /// <summary>
        /// Reapplies Init's per-entry state to the existing items without creating new ones,
        /// pairing group index i with list child i; the tallies in m_n101 and m_n83 are left as
        /// they were.
        /// </summary>
        private void refresh()
        {
            for (int i = 0; i < AchievementsListOfClear.Count; i++)
            {
                UI_achieveitem item = m_n100.GetChildAt(i) as UI_achieveitem;
                item.m_achieveitem.url = AchievementsListOfClear[i].TipURL;
                item.NumberId = i + 1;
                item.mAchievements = AchievementsListOfClear[i];
                if (!DataController.inst.getAchievementsState(AchievementsListOfClear[i].Index))
                {
                    if (DataController.inst.getNoAchievementsState(AchievementsListOfClear[i].Index))
                    {
                        item.m_wenhao.visible = false;
                        item.m_achieveitem.visible = true;
                    }
                    else
                    {
                        item.m_wenhao.visible = true;
                        item.m_achieveitem.visible = false;
                    }

                    item.m_weishouji.visible = true;
                    item.m_n54.visible = false;//new
                    item.m_achieveitem.grayed = true;
                }
                else
                {
                    item.m_wenhao.visible = false;
                    item.m_weishouji.visible = false;
                    item.m_n54.visible = DataController.inst.getAchievementsIsNew(item.mAchievements.Index) == 1 ? true : false;//new
                    item.m_achieveitem.visible = true;
                    item.m_achieveitem.grayed = false;
                }
                item.m_n56.text = (i + 1).ToString();
            }
            for (int i = 0; i < AchievementsListOfLose.Count; i++)
            {
                UI_achieveitem item = m_n68.GetChildAt(i) as UI_achieveitem;
                item.m_achieveitem.url = AchievementsListOfLose[i].TipURL;
                item.NumberId = i + 1;
                item.mAchievements = AchievementsListOfLose[i];
                if (!DataController.inst.getAchievementsState(AchievementsListOfLose[i].Index))
                {
                    if (DataController.inst.getNoAchievementsState(AchievementsListOfLose[i].Index))
                    {
                        item.m_wenhao.visible = false;
                        item.m_achieveitem.visible = true;
                    }
                    else
                    {
                        item.m_wenhao.visible = true;
                        item.m_achieveitem.visible = false;
                    }

                    item.m_weishouji.visible = true;
                    item.m_n54.visible = false;//new
                    item.m_achieveitem.grayed = true;

                }
                else
                {
                    item.m_wenhao.visible = false;
                    item.m_weishouji.visible = false;
                    item.m_n54.visible = DataController.inst.getAchievementsIsNew(item.mAchievements.Index) == -1 ? true : false;//new
                    item.m_achieveitem.grayed = false;
                    item.m_achieveitem.visible = true;
                }
                item.m_n56.text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Achieved entries, and every entry once Prefs.IsADRemoved is set, open the detail
        /// directly. Otherwise a yes/no dialog appears, and yes sends an analytics event for the
        /// entry and requests a rewarded video. Its completion callback clears isTiliReward,
        /// records state 1 through setNoAchievementsState and redraws both lists. The no callback
        /// does nothing.
        /// </summary>
        private void itemClearClicked(EventContext context)
        {
            UI_achieveitem item = context.data as UI_achieveitem;
            Log.Info(item.m_achieveitem.url);
            // Stored before branching because showAchievementDetail reads the item from this
            // field.
            m_UI_achieveitem = item;

            bool result = DataController.inst.getAchievementsState(item.mAchievements.Index);
            if (result || Prefs.IsADRemoved)
            {
                this.showAchievementDetail();
            }
            else
            {
                GameController.inst.showYNMessage("notice", "watchVideoGetHelp", () =>
                   {

                       this.CalmDadian(item.mAchievements.Index);
                       adController.instance.request_jili("", () =>
                       {
                           GameController.inst.isTiliReward = false;
                           DataController.inst.setNoAchievementsState(item.mAchievements.Index, 1);
                           // Redraws every entry so the state just recorded through
                           // setNoAchievementsState is reflected in the lists.
                           refresh();
                       });
                   }, () =>
                   {
                   });
            }
        }
        /// <summary>
        /// Same flow as itemClearClicked, for entries in the Lose list.
        /// </summary>
        private void itemLoseClicked(EventContext context)
        {
            UI_achieveitem item = context.data as UI_achieveitem;
            Log.Info(item.m_achieveitem.url);
            m_UI_achieveitem = item;
            bool result = DataController.inst.getAchievementsState(item.mAchievements.Index);
            if (result || Prefs.IsADRemoved)
            {
                this.showAchievementDetail();
            }
            else
            {
                GameController.inst.showYNMessage("notice", "watchVideoGetHelp", () =>
                {
                    this.CalmDadian(item.mAchievements.Index);
                    adController.instance.request_jili("", () =>
                    {
                        GameController.inst.isTiliReward = false;
                        DataController.inst.setNoAchievementsState(item.mAchievements.Index, 1);
                        refresh();
                    });
                }, () =>
                {
                });
            }
        }

        /// <summary>
        /// Sends one analytics event chosen by the part of the Index before the first underscore,
        /// e.g. "ufo_3" gives "ufo" and event "jhcj10". An Index without an underscore is matched
        /// whole, and a prefix with no case sends nothing.
        /// </summary>
        private void CalmDadian(string levelname)
        {
            string name = levelname.Split('_')[0];
            switch(name)
            {
                case "yasuobinggan":
                    umengController.instance.UmengEvent("jhcj1");
                    break;
                case "gutou":
                    umengController.instance.UmengEvent("jhcj2");
                    break;
                case "shenghuo":
                    umengController.instance.UmengEvent("jhcj3");
                    break;
                case "yezi":
                    umengController.instance.UmengEvent("jhcj4");
                    break;
                case "leiyutian":
                    umengController.instance.UmengEvent("jhcj5");
                    break;
                case "pangxie":
                    umengController.instance.UmengEvent("jhcj6");
                    break;
                case "bengdai":
                    umengController.instance.UmengEvent("jhcj7");
                    break;
                case "buyu":
                    umengController.instance.UmengEvent("jhcj8");
                    break;
                case "fish2":
                    umengController.instance.UmengEvent("jhcj9");
                    break;
                case "ufo":
                    umengController.instance.UmengEvent("jhcj10");
                    break;
                case "kaoyudaren":
                    umengController.instance.UmengEvent("jhcj11");
                    break;
                case "haidao":
                    umengController.instance.UmengEvent("jhcj12");
                    break;
                case "yeren":
                    umengController.instance.UmengEvent("jhcj13");
                    break;
                case "secondye":
                    umengController.instance.UmengEvent("jhcj14");
                    break;
                case "maya":
                    umengController.instance.UmengEvent("jhcj15");
                    break;
                case "wuxiandian":
                    umengController.instance.UmengEvent("jhcj16");
                    break;
                case "paiqiu":
                    umengController.instance.UmengEvent("jhcj17");
                    break;
                case "tuzhizhadan":
                    umengController.instance.UmengEvent("jhcj18");
                    break;
                case "dazhangyu":
                    umengController.instance.UmengEvent("jhcj19");
                    break;
                case "wangyuanjing":
                    umengController.instance.UmengEvent("jhcj20");
                    break;
            }
        }

        /// <summary>
        /// Opens a full-screen detail popup for m_UI_achieveitem and hides that entry's new marker
        /// in the list.
        /// </summary>
        public void showAchievementDetail()
        {

            UI_achieveitem item = m_UI_achieveitem;
            item.m_n54.visible = false;

            UI_UIAchievementDetail m_UI_UIAchievementDetail = UI_UIAchievementDetail.CreateInstance();
            m_UI_UIAchievementDetail.SetSize(GRoot.inst.width, GRoot.inst.height);
            // Width was just set to the root width, so this always resolves to x = 0.
            m_UI_UIAchievementDetail.x = (GRoot.inst.width - m_UI_UIAchievementDetail.width) / 2;
            GRoot.inst.AddChild(m_UI_UIAchievementDetail.asCom);

            m_UI_UIAchievementDetail.m_lblTitle.text = DataController.inst.getLevelName(item.mAchievements.Index);
            m_UI_UIAchievementDetail.m_achieveitem.url = item.mAchievements.TipURL;
            m_UI_UIAchievementDetail.m_txtWinContent.text = item.mAchievements.Content;
            // Read before the reset below, so an achieved entry's first opening still shows the
            // marker in the popup; every stored value except 0 shows it.
            m_UI_UIAchievementDetail.m_n44.visible = (DataController.inst.getAchievementsIsNew(item.mAchievements.Index) == 0) ? false : true;//new

            // Only achieved entries are marked as seen (value 0), and the badges are then
            // recounted from Prefs.
            if(DataController.inst.getAchievementsState(item.mAchievements.Index))
            {
                DataController.inst.setAchievementsIsNew(item.mAchievements.Index, 0);
                updateAllNewNumber();
            }
            // The popup is a child of GRoot, not of this component, so only its close button
            // disposes it.
            m_UI_UIAchievementDetail.m_btnClose.onClick.Add(delegate ()
             {
                 m_UI_UIAchievementDetail.Dispose();
             });
        }

        /// <summary>
        /// Counts the values in the Prefs.AchievementsIsNew JSON object: 1 feeds the left badge, -1
        /// the right, and any other value is ignored. For example {"a":1,"b":-1,"c":1,"d":0} shows
        /// 2 on the left and 1 on the right. A badge with a zero count is hidden.
        /// </summary>
        private void updateAllNewNumber()
        {
            Dictionary<string, int> AchievementsIsNewDictionary = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);
            int countPlus = 0;
            int countMinus = 0;
            foreach (KeyValuePair<string, int> kvp in AchievementsIsNewDictionary)
            {
                if (kvp.Value == 1)
                {
                    countPlus++;
                }
                else if (kvp.Value == -1)
                {
                    countMinus++;
                }
            }
            if (countPlus > 0)
            {
                m_comRedPointTipLeft.visible = true;
                m_comRedPointTipLeft.m_lblNum.text = countPlus.ToString();
            }
            else
            {
                m_comRedPointTipLeft.visible = false;
            }
            if (countMinus > 0)
            {
                m_comRedPointTipRight.visible = true;
                m_comRedPointTipRight.m_lblNum.text = countMinus.ToString();
            }
            else
            {
                m_comRedPointTipRight.visible = false;
            }
        }

        public static UI_UIAchievement CreateInstance()
        {
            return (UI_UIAchievement)UIPackage.CreateObject("UIDoggame", "UIAchievement");
        }

        /// <summary>
        /// Binds the fields by child index in the package layout, so reordering children in the
        /// package changes which object each cast receives and can make a cast throw.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n87 = (GImage)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n112 = (GGraph)GetChildAt(2);
            m_n113 = (GGraph)GetChildAt(3);
            m_n103 = (UI_Button)GetChildAt(4);
            m_comRedPointTipRight = (UI_RedPointTip)GetChildAt(5);
            m_n105 = (GGroup)GetChildAt(6);
            m_n72 = (UI_Button)GetChildAt(7);
            m_comRedPointTipLeft = (UI_RedPointTip)GetChildAt(8);
            m_n91 = (GGroup)GetChildAt(9);
            m_n119 = (GImage)GetChildAt(10);
            m_n100 = (GList)GetChildAt(11);
            m_n101 = (GTextField)GetChildAt(12);
            m_n110 = (GGroup)GetChildAt(13);
            m_n120 = (GImage)GetChildAt(14);
            m_n68 = (GList)GetChildAt(15);
            m_n83 = (GTextField)GetChildAt(16);
            m_loading2 = (GTextField)GetChildAt(17);
            m_loading1 = (GMovieClip)GetChildAt(18);
            m_n73 = (GGroup)GetChildAt(19);
            m_btnReturn = (UI_Button)GetChildAt(20);
        }
    }
}
