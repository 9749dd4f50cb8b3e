using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhujue19": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_zhujue19 : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzq1r8u";

		public static UI_zhujue19 CreateInstance()
		{
			return (UI_zhujue19)UIPackage.CreateObject("UIDoggame", "zhujue19");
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
