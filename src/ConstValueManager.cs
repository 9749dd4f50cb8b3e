using FairyGUI;

namespace ETHotfix
{
	/// <summary>
	/// Holds the item being dragged out of the backpack: the item is disposed when its drag
	/// starts, so its resource name and name are kept here to rebuild it.
	/// </summary>
	public class ConstValueManager
	{
		public static ConstValueManager inst { get; } = new ConstValueManager();

		public GObject clickItem2Data;
		public string clickItem2DataTypeString;
		public string clickItem2DataNameString;
	}
}
