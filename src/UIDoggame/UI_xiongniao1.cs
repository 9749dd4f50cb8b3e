using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "xiongniao1": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_xiongniao1 : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzq5yfa";

		public static UI_xiongniao1 CreateInstance()
		{
			return (UI_xiongniao1)UIPackage.CreateObject("UIDoggame", "xiongniao1");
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
