/*
 * Builds the wangyuanjing package item and binds its only image child, at index 0, after the base
 * class constructs it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_wangyuanjing : GComponent
	{
		public GImage m_n179;
		public const string URL = "ui://nttwkbgrwptjd2qh";

		public static UI_wangyuanjing CreateInstance()
		{
			return (UI_wangyuanjing)UIPackage.CreateObject("UIDoggame", "wangyuanjing");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n179 = (GImage)GetChildAt(0);
		}
	}
}
