/*
 * Same shape as UI_7: a component with two images whose fields are filled by position after the
 * base class builds the children.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_8: GComponent
	{
		public GImage m_n224;
		public GImage m_n225;
		public const string URL = "ui://nttwkbgre1vvd2nw";

		public static UI_8 CreateInstance()
		{
			return (UI_8)UIPackage.CreateObject("UIDoggame", "8");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n224 = (GImage)GetChildAt(0);
			m_n225 = (GImage)GetChildAt(1);
		}
	}
}
