/*
 * Plain component, not a GButton, that nests a UI_Button as child 4 alongside a controller, an
 * image, two text fields and a graph.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_btnLevelInGList: GComponent
	{
		public Controller m_c1;
		public GImage m_imgSelect;
		public GTextField m_txtLevelNum;
		public GTextField m_txtLevelNum2;
		public GGraph m_imgRed;
		public UI_Button m_btnLevel;
		public const string URL = "ui://nttwkbgrtg30sf";

		public static UI_btnLevelInGList CreateInstance()
		{
			return (UI_btnLevelInGList)UIPackage.CreateObject("UIDoggame", "btnLevelInGList");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_imgSelect = (GImage)GetChildAt(0);
			m_txtLevelNum = (GTextField)GetChildAt(1);
			m_txtLevelNum2 = (GTextField)GetChildAt(2);
			m_imgRed = (GGraph)GetChildAt(3);
			// Child 4 must be built as a UI_Button, or this cast throws.
			m_btnLevel = (UI_Button)GetChildAt(4);
		}
	}
}
