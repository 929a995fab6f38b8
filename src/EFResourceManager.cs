using System.Globalization;
using System.Resources;

namespace IBM.Data.DB2.iSeries
{
	/// <summary>
	/// Looks up localized strings in the string table embedded in this assembly (EFResourceManager.resx).
	/// </summary>
	internal static class EFResourceManager
	{
		private static readonly ResourceManager _resourceManager = new ResourceManager(typeof(EFResourceManager));

		/// <summary>
		/// Returns the text of the given key for the current UI culture.
		/// </summary>
		internal static string GetString(string name)
		{
			return _resourceManager.GetString(name, CultureInfo.CurrentUICulture);
		}
	}
}
