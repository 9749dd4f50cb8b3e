/*
 * Builds the wuxiandian1 package item and binds its single image child, at index 0, after base
 * construction finishes.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_wuxiandian1 : GComponent
	{
		public GImage m_n249;
		public const string URL = "ui://nttwkbgrnmcbd2lc";

		public static UI_wuxiandian1 CreateInstance()
		{
			return (UI_wuxiandian1)UIPackage.CreateObject("UIDoggame", "wuxiandian1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n249 = (GImage)GetChildAt(0);
		}
	}
}
