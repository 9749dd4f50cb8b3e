/*
 * Button made of a loader, a movie clip and a controller; UI_UISeting, UI_UIStorys and
 * UI_btnLevelInGList use this type for their buttons.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_Button: GButton
	{
		public Controller m_button;
		public GLoader m_icon;
		public GMovieClip m_n2;
		public const string URL = "ui://nttwkbgrc0be9h";

		public static UI_Button CreateInstance()
		{
			return (UI_Button)UIPackage.CreateObject("UIDoggame", "Button");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			// The loader must be child 0 and the movie clip child 1 for these casts to hold.
			m_icon = (GLoader)GetChildAt(0);
			m_n2 = (GMovieClip)GetChildAt(1);
		}
	}
}
