/*
 * Button with one text field and its controller, both bound by index after the base call builds
 * them.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_Button1: GButton
	{
		public Controller m_button;
		public GTextField m_n3;
		public const string URL = "ui://nttwkbgrii07d2uc";

		public static UI_Button1 CreateInstance()
		{
			// Creates a new instance from the package on every call.
			return (UI_Button1)UIPackage.CreateObject("UIDoggame", "Button1");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n3 = (GTextField)GetChildAt(0);
		}
	}
}
