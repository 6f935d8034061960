/*
 * Exposes the app's base directory as AppContext.BaseDirectory reports it.
 */
using System;

namespace App.Documents
{
	internal static class AppPaths
	{
		internal static string GetBaseDirectory()
		{
			return AppContext.BaseDirectory;
		}
	}
}
