using FairyGUI;

namespace UIDoggame
{
	/// <summary>
	/// Shows a screen on GRoot at the root's full size, centred, and takes it away again.
	/// </summary>
	public static class UIExtensions
	{
		public static void ShowUI(this GComponent ui)
		{
			ui.SetSize(GRoot.inst.width, GRoot.inst.height);
			ui.x = (GRoot.inst.width - ui.width) / 2;
			GRoot.inst.AddChild(ui.asCom);
		}

		public static void RemoveUI(this GComponent ui)
		{
			GRoot.inst.RemoveChild(ui);
			ui.Dispose();
		}
	}
}
