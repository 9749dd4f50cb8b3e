/*
 * Settings panel that ties its slider to the background music volume and opens a UI_UIYinSi panel
 * from a button. ConstructFromXML binds one controller and nineteen children by index, and Init
 * then wires the handlers, so Init must run only after construction. The slider works in units 100
 * times the volume, and the value is scaled in each direction.
 */
using FairyGUI;
using FairyGUI.Utils;
using ETModel;
using UnityEngine;
namespace UIDoggame
{
	public class UI_UISeting: GComponent
	{
		public Controller m_c1;
		public GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public GImage m_n78;
		public UI_Button m_btnClose;
		public UI_Slider1 m_sliderYinLiang;
		public UI_Button m_btnExchange;
		public GTextInput m_inputCode;
		public GImage m_n81;
		public GGroup m_n74;
		public UI_Button m_btnYinsi;
		public GImage m_n79;
		public GImage m_n80;
		public GImage m_n82;
		public GImage m_n83;
		public GImage m_n84;
		public GImage m_n85;
		public UI_Button m_btnOpen;
		public UI_Button m_btnCloseEffect;
		public GGroup m_n72;
		public const string URL = "ui://nttwkbgrlebotf";

		public void Init()
		{
			// Shows the current volume in slider units, so a volume of 0.35 puts the slider at 35.
			m_sliderYinLiang.value = soundController.instance.bgmSound.volume * 100;
			m_sliderYinLiang.onChanged.Add(volumeValueChanged);

			// Hides group m_n74 each time Init runs.
			m_n74.visible = false;
			// Each click builds a new UI_UIYinSi, adds it to the root and hooks its close button
			// to remove and dispose that same instance.
			m_btnYinsi.onClick.Add(()=> {
				UI_UIYinSi uiYinsi = UI_UIYinSi.CreateInstance();
				uiYinsi.SetSize(GRoot.inst.width, GRoot.inst.height);
				// The width now equals the root width, for example 1136, so x is (1136 - 1136) / 2
				// = 0.
				uiYinsi.x = (GRoot.inst.width - uiYinsi.width) / 2;
				GRoot.inst.AddChild(uiYinsi.asCom);
				uiYinsi.m_btnClose.onClick.Add(() => {
					GRoot.inst.RemoveChild(uiYinsi);
					uiYinsi.Dispose();
				});
			});
			
		}

		/// <summary>
		/// Slider change handler: it logs the new value, then writes it back to the music volume.
		/// </summary>
		private void volumeValueChanged(EventContext context)
		{
			Log.Info(m_sliderYinLiang.value.ToString());
			// Converts the slider value back to a volume, so a slider value of 35 gives 35 / 100.0
			// = 0.35.
			soundController.instance.bgmSound.volume = (float)m_sliderYinLiang.value / 100.0f;
		}

		public static UI_UISeting CreateInstance()
		{
			return (UI_UISeting)UIPackage.CreateObject("UIDoggame", "UISeting");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n27 = (GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n78 = (GImage)GetChildAt(2);
			m_btnClose = (UI_Button)GetChildAt(3);
			m_sliderYinLiang = (UI_Slider1)GetChildAt(4);
			m_btnExchange = (UI_Button)GetChildAt(5);
			m_inputCode = (GTextInput)GetChildAt(6);
			m_n81 = (GImage)GetChildAt(7);
			m_n74 = (GGroup)GetChildAt(8);
			m_btnYinsi = (UI_Button)GetChildAt(9);
			m_n79 = (GImage)GetChildAt(10);
			m_n80 = (GImage)GetChildAt(11);
			m_n82 = (GImage)GetChildAt(12);
			m_n83 = (GImage)GetChildAt(13);
			m_n84 = (GImage)GetChildAt(14);
			m_n85 = (GImage)GetChildAt(15);
			m_btnOpen = (UI_Button)GetChildAt(16);
			m_btnCloseEffect = (UI_Button)GetChildAt(17);
			m_n72 = (GGroup)GetChildAt(18);
		}
	}
}
