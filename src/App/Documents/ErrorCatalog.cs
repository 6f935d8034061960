using System.Collections.Generic;

namespace App.Documents
{
	/// <summary>
	/// The code tables of KeyMapper, built on their first lookup.
	/// </summary>
	internal static class ErrorCatalog
	{
		internal static Dictionary<string, int> PrimaryCodes;

		internal static Dictionary<string, int> SecondaryCodes;
	}
}
