/*
 * Binds the ntiliTimeComp component's single text field to m_ntiliTime, so code can set its text
 * directly.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_ntiliTimeComp : GComponent
	{
		public GTextField m_ntiliTime;
		public const string URL = "ui://nttwkbgrm18md1o6";

		public static UI_ntiliTimeComp CreateInstance()
		{
			return (UI_ntiliTimeComp)UIPackage.CreateObject("UIDoggame","ntiliTimeComp");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 must be a text field, or the cast throws.
			m_ntiliTime = (GTextField)GetChildAt(0);
		}
	}
}
