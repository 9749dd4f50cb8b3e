/*
 * Two-child component, with a graph at index 0 and an image at index 1, loaded from the
 * bar_yinliang item.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_bar_yinliang: GComponent
	{
		public GGraph m_n3;
		public GImage m_bar;
		public const string URL = "ui://nttwkbgrqrdkd14q";

		public static UI_bar_yinliang CreateInstance()
		{
			return (UI_bar_yinliang)UIPackage.CreateObject("UIDoggame", "bar_yinliang");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n3 = (GGraph)GetChildAt(0);
			m_bar = (GImage)GetChildAt(1);
		}
	}
}
