/*
 * Copies a stream, from its current position to its end, into a byte array.
 */
using System.IO;

namespace App.Documents
{
	internal static class StreamHelper
	{
		internal static byte[] ReadAllBytes(Stream stream)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				stream.CopyTo(memoryStream);
				return memoryStream.ToArray();
			}
		}
	}
}
