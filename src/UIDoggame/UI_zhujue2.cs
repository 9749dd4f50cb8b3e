using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhujue2": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_zhujue2 : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzqivh3";

		public static UI_zhujue2 CreateInstance()
		{
			return (UI_zhujue2)UIPackage.CreateObject("UIDoggame", "zhujue2");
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
