/*
 * Loading screen with a background that cycles short tips in m_lblTips. Init is fire-and-forget
 * (async void): it shows each tip once in random order, half a second apart, then stops and leaves
 * the last tip displayed.
 */
using FairyGUI;
using System;
using FairyGUI.Utils;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace UIDoggame
{
    public class UI_UILoadingWithBack : GComponent
    {
        public UI_UIBackBlue m_n53;
        public UI_xianzhi m_xianzhi;
        public GGraph m_n55;
        public GGraph m_n56;
        public GTextField m_n39;
        public GTextField m_lblTips;
        public GMovieClip m_n58;
        public GGroup m_n57;
        public Transition m_t0;
        public const string URL = "ui://nttwkbgrbigvtr";

        public async void Init()
        {
            System.Guid guid = System.Guid.NewGuid();
            string id = guid.ToString();

            // Seeding from the hash of a fresh GUID string gives a different tip order on each
            // call.
            System.Random random = new System.Random(id.GetHashCode());

            List<string> tips = new List<string>();

            tips.Add("喝着咖啡哼着歌,飞机就迫降了");
            tips.Add("鲁滨逊没告诉过我们,椰子是天然的泻药");
            tips.Add("广告是开发者唯一的收入,玩家不看广告我们就倒闭了");
            tips.Add("如果开心,记得给一个五星好评");

            int number = tips.Count;

            // Each pass picks a random remaining tip and removes it, so four tips give four passes
            // with no repeats. The loop ends early if m_lblTips is null, as it is before
            // ConstructFromXML has bound it.
            while (number >= 1 && tips.Count >= 1 )
            {
                number--;
                
                int select = random.Next(tips.Count);

                if(null == m_lblTips)
                {
                    break;
                }

                m_lblTips.text = tips[select];
                tips.RemoveAt(select);

                await Task.Delay(500);
                
            }

            

        }

        public static UI_UILoadingWithBack CreateInstance()
        {
            return (UI_UILoadingWithBack)UIPackage.CreateObject("UIDoggame", "UILoadingWithBack");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n53 = (UI_UIBackBlue)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n55 = (GGraph)GetChildAt(2);
            m_n56 = (GGraph)GetChildAt(3);
            m_n39 = (GTextField)GetChildAt(4);
            m_lblTips = (GTextField)GetChildAt(5);
            m_n58 = (GMovieClip)GetChildAt(6);
            m_n57 = (GGroup)GetChildAt(7);
            m_t0 = GetTransitionAt(0);
        }
    }
}
