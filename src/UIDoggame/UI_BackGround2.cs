/*
 * Same layout as BackGround, loaded from the BackGround2 item; its fields stay null until
 * ConstructFromXML runs.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_BackGround2: GComponent
	{
		public GImage m_n9;
		public GImage m_n10;
		public GImage m_n11;
		public GGroup m_n6;
		public const string URL = "ui://nttwkbgrm78ud29h";

		public static UI_BackGround2 CreateInstance()
		{
			return (UI_BackGround2)UIPackage.CreateObject("UIDoggame", "BackGround2");
		}
		public override void ConstructFromXML(XML xml)
		{
			// The base call must come first, since it creates the children that the GetChildAt
			// calls below read.
			base.ConstructFromXML(xml);

			m_n9 = (GImage)GetChildAt(0);
			m_n10 = (GImage)GetChildAt(1);
			m_n11 = (GImage)GetChildAt(2);
			m_n6 = (GGroup)GetChildAt(3);
		}
	}
}
