using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yezi": one image and the "selected" transition; a drop target and a click target.
	/// </summary>
	public class UI_yezi : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzqk3ck";

		public static UI_yezi CreateInstance()
		{
			return (UI_yezi)UIPackage.CreateObject("UIDoggame", "yezi");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must precede the index lookups below.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
