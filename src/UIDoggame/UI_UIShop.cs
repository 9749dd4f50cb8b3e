/*
 * Binds the UIShop component's seven children to typed fields by index after the base class builds
 * them. CreateInstance obtains the component from the UIDoggame package.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UIShop : GComponent
	{
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GImage m_n55;
		public UI_Button m_btnClose;
		public UI_Button m_btnReUseRemoveAD;
		public UI_Button m_btnBuyItemRemoveAD;
		public GGroup m_n52;
		public const string URL = "ui://nttwkbgrlebotd";

		public static UI_UIShop CreateInstance()
		{
			return (UI_UIShop)UIPackage.CreateObject("UIDoggame", "UIShop");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n55 = (GImage)GetChildAt(2);
			m_btnClose = (UI_Button)GetChildAt(3);
			// Both remove-ad buttons are UI_Button, so swapping indexes 4 and 5 in the editor
			// would swap the fields with no cast failure.
			m_btnReUseRemoveAD = (UI_Button)GetChildAt(4);
			m_btnBuyItemRemoveAD = (UI_Button)GetChildAt(5);
			m_n52 = (GGroup)GetChildAt(6);
		}
	}
}
