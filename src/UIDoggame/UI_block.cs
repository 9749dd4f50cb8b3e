/*
 * Wraps one graph, m_imgBlock, read from child 0 of the block item after base construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
	public class UI_block: GComponent
	{
		public GGraph m_imgBlock;
		public const string URL = "ui://nttwkbgrrz1ytn";

		public static UI_block CreateInstance()
		{
			return (UI_block)UIPackage.CreateObject("UIDoggame", "block");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_imgBlock = (GGraph)GetChildAt(0);
		}
	}
}
