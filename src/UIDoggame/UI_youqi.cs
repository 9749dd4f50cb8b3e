using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "youqi": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_youqi : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzq5qn3";

		public static UI_youqi CreateInstance()
		{
			return (UI_youqi)UIPackage.CreateObject("UIDoggame", "youqi");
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
