/*
 * Builds the xianzhi package item and binds its GLoader at child index 0 and its GGraph at index 1
 * after base construction. Many dialogs above embed it as a child.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_xianzhi : GComponent
	{
		public GLoader m_xianzhi;
		public GGraph m_n40;
		public const string URL = "ui://nttwkbgrg1zis0";

		public static UI_xianzhi CreateInstance()
		{
			return (UI_xianzhi)UIPackage.CreateObject("UIDoggame", "xianzhi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_xianzhi = (GLoader)GetChildAt(0);
			m_n40 = (GGraph)GetChildAt(1);
		}
	}
}
