/*
 * Wraps a package component holding two images, created through CreateInstance and bound by child
 * index once ConstructFromXML has built the children.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_7: GComponent
	{
		public GImage m_n227;
		public GImage m_n228;
		public const string URL = "ui://nttwkbgre1vvd2ny";

		public static UI_7 CreateInstance()
		{
			return (UI_7)UIPackage.CreateObject("UIDoggame", "7");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n227 = (GImage)GetChildAt(0);
			m_n228 = (GImage)GetChildAt(1);
		}
	}
}
