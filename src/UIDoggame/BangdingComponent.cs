using System;
using FairyGUI;

namespace UIDoggame
{
	/// <summary>
	/// Base of the scene items that take drops or clicks, after UI_compTrash.stateBangding():
	/// while something is dragged over the item its "selected" transition plays and it stops when
	/// the drag ends; a drop calls onDropOn with the dragged item's name, then this item's name;
	/// a click calls onClicked.
	/// </summary>
	public class BangdingComponent : GComponent
	{
		public Action<string, string> onDropOn;
		public Action onClicked;

		public void stateBangdingSelected()
		{
			// Items without a "selected" transition take drops with no highlight.
			Transition selected = GetTransition("selected");
			onDragMove.Add((context) => {
				if (selected != null && !selected.playing) {
					selected.Play();
				}
			});
			onDragEnd.Add((context) => {
				if (selected != null && selected.playing) {
					selected.Stop();
				}
			});
			onDrop.Add((context) => {
				// onDropOn must be assigned before the first drop, or the call throws.
				onDropOn(((GObject)context.data).name, name);
			});
		}

		public void stateBangdingClicked()
		{
			onClick.Add((context) => {
				// onClicked must be assigned before the first click, or the call throws.
				onClicked();
			});
		}
	}
}
