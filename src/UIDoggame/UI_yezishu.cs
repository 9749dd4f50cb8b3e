using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "yezishu": one image and the "selected" transition; a drop target and a click target.
	/// </summary>
	public class UI_yezishu : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzqme6q";

		public static UI_yezishu CreateInstance()
		{
			return (UI_yezishu)UIPackage.CreateObject("UIDoggame", "yezishu");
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
