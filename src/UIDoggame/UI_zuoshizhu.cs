using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zuoshizhu": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_zuoshizhu : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzq48pp";

		public static UI_zuoshizhu CreateInstance()
		{
			return (UI_zuoshizhu)UIPackage.CreateObject("UIDoggame", "zuoshizhu");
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
