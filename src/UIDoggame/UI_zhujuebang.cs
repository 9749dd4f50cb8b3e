using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhujuebang": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_zhujuebang : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzqinvw";

		public static UI_zhujuebang CreateInstance()
		{
			return (UI_zhujuebang)UIPackage.CreateObject("UIDoggame", "zhujuebang");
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
