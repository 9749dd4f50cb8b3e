using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhongshizhu": one image and the "selected" transition played while an item is dragged over it.
	/// </summary>
	public class UI_zhongshizhu : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzq8vxj";

		public static UI_zhongshizhu CreateInstance()
		{
			return (UI_zhongshizhu)UIPackage.CreateObject("UIDoggame", "zhongshizhu");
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
