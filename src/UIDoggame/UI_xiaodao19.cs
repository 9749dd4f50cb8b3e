/*
 * Builds the xiaodao19 package item and binds its single image child, at index 0, once the base
 * class has constructed it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_xiaodao19 : GComponent
	{
		public GImage m_n174;
		public const string URL = "ui://nttwkbgrwptjd2rb";

		public static UI_xiaodao19 CreateInstance()
		{
			return (UI_xiaodao19)UIPackage.CreateObject("UIDoggame", "xiaodao19");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n174 = (GImage)GetChildAt(0);
		}
	}
}
