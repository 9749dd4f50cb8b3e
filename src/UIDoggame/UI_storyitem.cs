/*
 * Binds a list-entry component from the package: ConstructFromXML takes one controller, a loader,
 * two images and one transition by index. NumberId is left for callers to set.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_storyitem : GComponent
	{
		public int NumberId;
		public Controller m_c1;
		public GLoader m_achieveitem;
		public GImage m_n57;
		public GImage m_n58;
		public Transition m_t1;
		public const string URL = "ui://nttwkbgrk7ued14c";

		public static UI_storyitem CreateInstance()
		{
			return (UI_storyitem)UIPackage.CreateObject("UIDoggame","storyitem");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_achieveitem = (GLoader)GetChildAt(0);
			m_n57 = (GImage)GetChildAt(1);
			m_n58 = (GImage)GetChildAt(2);
			m_t1 = GetTransitionAt(0);
		}
	}
}
