/*
 * Shows the current stamina value and a countdown, built from a UI package. Init hooks two
 * single-slot DataController callbacks: one rewrites the value text on change, the other rewrites
 * the countdown each second from getAwardTime. Clicking the panel asks GameController to show its
 * not-enough prompt.
 */
using FairyGUI;
using UnityEngine;
using FairyGUI.Utils;
using ETModel;

namespace UIDoggame
{
	public class UI_TiliPanel : GComponent
	{
		public GImage m_n108;
		public UI_TiliComp m_n104;
		public GTextField m_ntili;
		public UI_ntiliTimeComp m_n107;
		public GImage m_n109;
		public const string URL = "ui://nttwkbgrm18md1o7";

		int i = 0;

		public void Init()
        {
			// Plain assignment replaces any handler already stored, so only the most recently
			// initialised panel receives these callbacks; the immediate call fills the value text
			// before any change arrives.
			DataController.inst.ActionOneSecondPassed = ProcessSecondPassed;
			DataController.inst.ActionTiLiChanged = ProcessTiLiChanged;
			DataController.inst.ActionTiLiChanged();
			onClick.Add(ShowTiliAddUI);
		}

		private void ShowTiliAddUI(EventContext context)
        {
			GameController.inst.ShowTiLINotEnough();
		}

		private void ProcessSecondPassed()
        {
			m_n107.m_ntiliTime.text = GetTime(DataController.inst.getAwardTime());
		}

		private void ProcessTiLiChanged()
        {
			m_ntili.text = DataController.inst.getTiLi().ToString();
		}

		/// <summary>
		/// Formats one less than the given seconds as mm:ss, e.g. 125 becomes 124, which is 2
		/// minutes and 4 seconds, shown as "02:04".
		/// </summary>
		private string GetTime(long time)
		{
			--time;
			float min = Mathf.FloorToInt(time / 60f);	//计算分钟
			float sec = Mathf.FloorToInt(time - (min * 60));	//计算秒

			string mintext = min.ToString("00");
			string sectext = sec.ToString("00");
			return ( mintext + ":" + sectext );
		}



		public static UI_TiliPanel CreateInstance()
		{
			return (UI_TiliPanel)UIPackage.CreateObject("UIDoggame","TiliPanel");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n108 = (GImage)GetChildAt(0);
			m_n104 = (UI_TiliComp)GetChildAt(1);
			m_ntili = (GTextField)GetChildAt(2);
			m_n107 = (UI_ntiliTimeComp)GetChildAt(3);
			m_n109 = (GImage)GetChildAt(4);
		}
	}
}
