using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	/// <summary>
	/// Binds "zhongzhu1": one image and the "selected" transition; a drop target and a click target.
	/// </summary>
	public class UI_zhongzhu1 : BangdingComponent
	{
		public GImage m_n0;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrzqqlk0";

		public static UI_zhongzhu1 CreateInstance()
		{
			return (UI_zhongzhu1)UIPackage.CreateObject("UIDoggame", "zhongzhu1");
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
