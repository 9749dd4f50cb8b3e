/*
 * Generated FairyGUI component for one achievement entry. CreateInstance builds the "achieveitem"
 * object from the UIDoggame package, and ConstructFromXML binds its six children by index to typed
 * fields. NumberId and mAchievements are not set here, so code that uses them must assign them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_achieveitem : GComponent
    {
        public int NumberId;
        public Achievements mAchievements;

        public GImage m_n58;
        public GLoader m_achieveitem;
        public UI_imgIsNew m_n54;
        public GTextField m_n56;
        public GImage m_wenhao;
        public GImage m_weishouji;

        public UI_achieveitem()
        {
        }

        public const string URL = "ui://nttwkbgrl8v3sa";

        public static UI_achieveitem CreateInstance()
        {
            return (UI_achieveitem)UIPackage.CreateObject("UIDoggame", "achieveitem");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are taken by fixed index with hard casts. If the child order or types in
            // the package change, these lines throw InvalidCastException.
            m_n58 = (GImage)GetChildAt(0);
            m_achieveitem = (GLoader)GetChildAt(1);
            m_n54 = (UI_imgIsNew)GetChildAt(2);
            m_n56 = (GTextField)GetChildAt(3);
            m_wenhao = (GImage)GetChildAt(4);
            m_weishouji = (GImage)GetChildAt(5);
        }
    }
}
