using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yaoshinv": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_yaoshinv : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzq01p1";

		public static UI_yaoshinv CreateInstance()
		{
			return (UI_yaoshinv)UIPackage.CreateObject("UIDoggame", "yaoshinv");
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
