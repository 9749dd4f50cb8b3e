using System;
using System.Reflection;
using FairyGUI;

namespace UIDoggame
{
	/// <summary>
	/// Registers every binding class of the package with its URL, so that UIPackage.CreateObject
	/// builds the item as that class.
	/// </summary>
	public class UIDoggameBinder
	{
		public static void BindAll()
		{
			foreach (Type type in typeof(UIDoggameBinder).Assembly.GetTypes())
			{
				// Every binding of UIDoggame declares its own public const string URL.
				FieldInfo url = type.Namespace == "UIDoggame" ? type.GetField("URL", BindingFlags.Public | BindingFlags.Static) : null;
				if (url != null && url.IsLiteral && url.FieldType == typeof(string))
				{
					UIObjectFactory.SetPackageItemExtension((string)url.GetRawConstantValue(), type);
				}
			}
		}
	}
}
