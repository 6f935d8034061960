using System;
using System.IO;

namespace App.Documents
{
	internal static class FileUtil
	{
		/// <summary>
		/// The extension is given without its dot; case is ignored.
		/// </summary>
		internal static bool HasExtension(string path, string extension)
		{
			return string.Equals(Path.GetExtension(path), "." + extension, StringComparison.OrdinalIgnoreCase);
		}

		internal static byte[] ReadFile(string path)
		{
			return File.ReadAllBytes(path);
		}
	}
}
