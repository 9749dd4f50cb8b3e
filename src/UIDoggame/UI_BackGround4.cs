/*
 * Another three-image, one-group background, created from the BackGround4 item and bound to the
 * fixed child positions 0 to 3.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_BackGround4: GComponent
	{
		public GImage m_n9;
		public GImage m_n10;
		public GImage m_n11;
		public GGroup m_n6;
		public const string URL = "ui://nttwkbgre04wd2i2";

		public static UI_BackGround4 CreateInstance()
		{
			return (UI_BackGround4)UIPackage.CreateObject("UIDoggame", "BackGround4");
		}
		public override void ConstructFromXML(XML xml)
		{
			// Children exist only after this base call, so binding them before it would fail.
			base.ConstructFromXML(xml);

			m_n9 = (GImage)GetChildAt(0);
			m_n10 = (GImage)GetChildAt(1);
			m_n11 = (GImage)GetChildAt(2);
			m_n6 = (GGroup)GetChildAt(3);
		}
	}
}
