using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_ciniao1 : BangdingComponent
	{
		public GImage m_n225;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrse3ud2hf";

		public static UI_ciniao1 CreateInstance()
		{
			return (UI_ciniao1)UIPackage.CreateObject("UIDoggame", "ciniao1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n225 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
