/*
 * Binds the UITiLiEffect component's three children and its single transition to typed fields
 * after the base class builds them.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_UITiLiEffect : GComponent
	{
		public UI_xianzhi m_xianzhi;
		public UI_TiliComp m_n48;
		public GTextField m_ntili;
		public Transition m_t1;
		public const string URL = "ui://nttwkbgrm18md1o9";

		public static UI_UITiLiEffect CreateInstance()
		{
			return (UI_UITiLiEffect)UIPackage.CreateObject("UIDoggame", "UITiLiEffect");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_xianzhi = (UI_xianzhi)GetChildAt(0);
			m_n48 = (UI_TiliComp)GetChildAt(1);
			m_ntili = (GTextField)GetChildAt(2);
			// The component's only transition sits at transition index 0, even though the field is
			// named m_t1.
			m_t1 = GetTransitionAt(0);
		}
	}
}
