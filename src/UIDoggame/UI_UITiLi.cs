/*
 * Binds the UITiLi component's twelve children to typed fields by index once the base class has
 * built them from package XML. CreateInstance obtains the component through UIPackage.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UITiLi : GComponent
	{
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GImage m_n55;
		public GTextField m_lblContent;
		public GImage m_n50;
		public GImage m_n52;
		public UI_Button m_btnNo;
		public GImage m_n53;
		public UI_Button m_btnYes;
		public GTextField m_ntili;
		public GImage m_n51;
		public GGroup m_n42;
		public const string URL = "ui://nttwkbgrm18md1o8";

		public static UI_UITiLi CreateInstance()
		{
			return (UI_UITiLi)UIPackage.CreateObject("UIDoggame", "UITiLi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n55 = (GImage)GetChildAt(2);
			m_lblContent = (GTextField)GetChildAt(3);
			m_n50 = (GImage)GetChildAt(4);
			m_n52 = (GImage)GetChildAt(5);
			// The No button at 6 and the Yes button at 8 share a type and have an image between
			// them. A reorder that swaps them binds each field to the other button without error.
			m_btnNo = (UI_Button)GetChildAt(6);
			m_n53 = (GImage)GetChildAt(7);
			m_btnYes = (UI_Button)GetChildAt(8);
			m_ntili = (GTextField)GetChildAt(9);
			m_n51 = (GImage)GetChildAt(10);
			m_n42 = (GGroup)GetChildAt(11);
		}
	}
}
