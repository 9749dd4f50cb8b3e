using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "youting": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_youting : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzqa0yi";

		public static UI_youting CreateInstance()
		{
			return (UI_youting)UIPackage.CreateObject("UIDoggame", "youting");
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
