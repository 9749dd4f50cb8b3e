/*
 * Binds the UIWhichDay component's nine children and one transition to typed fields by index after
 * base construction. CreateInstance obtains the component through UIPackage.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIWhichDay : GComponent
	{
		public UI_xianzhi m_xianzhi;
		public GGraph m_n46;
		public GGraph m_n47;
		public GImage m_n52;
		public GTextField m_daynotice;
		public GTextField m_lblTitle;
		public GTextField m_lblLevelName;
		public GImage m_n51;
		public GImage m_n50;
		public Transition m_t0;
		public const string URL = "ui://nttwkbgrdvest7";

		public static UI_UIWhichDay CreateInstance()
		{
			return (UI_UIWhichDay)UIPackage.CreateObject("UIDoggame", "UIWhichDay");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_xianzhi = (UI_xianzhi)GetChildAt(0);
			m_n46 = (GGraph)GetChildAt(1);
			m_n47 = (GGraph)GetChildAt(2);
			m_n52 = (GImage)GetChildAt(3);
			// Indexes 4, 5 and 6 are all GTextField, so reordering them in the package would
			// misbind the notice, title and level-name fields with no error.
			m_daynotice = (GTextField)GetChildAt(4);
			m_lblTitle = (GTextField)GetChildAt(5);
			m_lblLevelName = (GTextField)GetChildAt(6);
			m_n51 = (GImage)GetChildAt(7);
			m_n50 = (GImage)GetChildAt(8);
			m_t0 = GetTransitionAt(0);
		}
	}
}
