/*
 * Button built from three graphs, a text field and its controller, all bound in child order after
 * base construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_backjintou: GButton
	{
		public Controller m_button;
		public GGraph m_n0;
		public GGraph m_n1;
		public GGraph m_n2;
		public GTextField m_n3;
		public const string URL = "ui://nttwkbgrwptjd2qy";

		public static UI_backjintou CreateInstance()
		{
			return (UI_backjintou)UIPackage.CreateObject("UIDoggame", "backjintou");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GGraph)GetChildAt(0);
			m_n1 = (GGraph)GetChildAt(1);
			m_n2 = (GGraph)GetChildAt(2);
			// The text field must be the fourth child, at index 3.
			m_n3 = (GTextField)GetChildAt(3);
		}
	}
}
