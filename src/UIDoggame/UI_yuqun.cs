using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yuqun": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_yuqun : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzqju3k";

		public static UI_yuqun CreateInstance()
		{
			return (UI_yuqun)UIPackage.CreateObject("UIDoggame", "yuqun");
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
