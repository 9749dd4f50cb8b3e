/*
 * Story list panel. Init numbers the first list items and sets each item's controller page from
 * the Prefs flags. A click either opens the story or asks a yes/no question, and opening a story
 * clears the whole root and changes the scene.
 */
using FairyGUI;
using FairyGUI.Utils;
using ETModel;
namespace UIDoggame
{
	public class UI_UIStorys: GComponent
	{
		/// <summary>
		/// Last clicked list item; onClickedStoryItem sets it and showStoryDetail reads it, so a
		/// click must come before showStoryDetail is called.
		/// </summary>
		private UI_storyitem m_UI_storyitem;
		public UI_UIBackBlue m_n54;
		public UI_xianzhi m_xianzhi;
		public GGraph m_n55;
		public GGraph m_n56;
		public GTextField m_n39;
		public UI_Button m_btnClose;
		public GList m_n53;
		public GGroup m_n57;
		public const string URL = "ui://nttwkbgrbz9td2cy";

		 public void Init()
		 {
			m_n53.asList.onClickItem.Add(onClickedStoryItem);

			// The list must hold at least three UI_storyitem children; with fewer, or with another
			// type, the `as` gives null and the next line throws.
			UI_storyitem item1 = m_n53.asList.GetChildAt(0) as UI_storyitem;
			item1.NumberId = 1;
			// Page 1 if the first story was played, otherwise page 0; item2 below uses page 2
			// instead of 1.
			if (Prefs.IsStory01Played)
            {
				item1.m_c1.selectedIndex = 1;
            }
			else
            {
				item1.m_c1.selectedIndex = 0;
			}

			UI_storyitem item2 = m_n53.asList.GetChildAt(1) as UI_storyitem;
			item2.NumberId = 2;
			if (Prefs.IsStory02Played)
			{
				item2.m_c1.selectedIndex = 2;
			}
			else
			{
				item2.m_c1.selectedIndex = 0;
			}

			UI_storyitem item3 = m_n53.asList.GetChildAt(2) as UI_storyitem;
			// The third item is hidden instead of being numbered.
			item3.visible = false;
		 }

		private void onClickedStoryItem(EventContext context)
		{
			m_UI_storyitem = context.data as UI_storyitem;

			// Opens the story at once when IsADRemoved is set or the item is on any page other
			// than 0.
			if(Prefs.IsADRemoved ||m_UI_storyitem.m_c1.selectedIndex != 0)
            {
				showStoryDetail();
            }
            else
			{
                if (m_UI_storyitem.m_c1.selectedIndex == 0)//If locked
                {
                    // Shows a yes/no notice; the first callback clears isTiliReward, the second
                    // does nothing, and neither callback opens the story.
                    GameController.inst.showYNMessage("notice", "watchUnLockedStory", () =>
                   {
                       GameController.inst.isTiliReward = false;
                   }, () =>
                   {
                       
                   });
                }
                else
                {
                    showStoryDetail();
                }
			}
		}

		public void showStoryDetail()
        {
			GameController.inst.isFromStoryList = true;
			// Removes and disposes every root child, this panel included, before the scene change.
			foreach (var child in GRoot.inst.GetChildren())
			{
				GRoot.inst.RemoveChild(child);
				child.Dispose();
			}
			// Uses the NumberId set in Init, for example 2 for the second item.
			GameController.inst.ChangeSceneToStory(m_UI_storyitem.NumberId);
		}

		public static UI_UIStorys CreateInstance()
		{
			return (UI_UIStorys)UIPackage.CreateObject("UIDoggame", "UIStorys");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n54 = (UI_UIBackBlue)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n55 = (GGraph)GetChildAt(2);
			m_n56 = (GGraph)GetChildAt(3);
			m_n39 = (GTextField)GetChildAt(4);
			m_btnClose = (UI_Button)GetChildAt(5);
			m_n53 = (GList)GetChildAt(6);
			m_n57 = (GGroup)GetChildAt(7);
		}
	}
}
