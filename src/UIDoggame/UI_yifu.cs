using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yifu": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_yifu : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzqw67v";

		public static UI_yifu CreateInstance()
		{
			return (UI_yifu)UIPackage.CreateObject("UIDoggame", "yifu");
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
