/*
 * Holds a byte blob read from the manifest resource named by the assembly name written twice, and
 * returns strings from it by byte offset.
 */
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Documents
{
	internal sealed class StringResources
	{
		internal static readonly byte[] encodedStrings;

		static StringResources()
		{
			if (encodedStrings == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + executingAssembly.GetName().Name);
				encodedStrings = StreamHelper.ReadAllBytes(manifestResourceStream);
			}
		}

		/// <summary>
		/// The byte at offset starts a big-endian length. High bit clear means one byte (0x06 gives
		/// 6); bits 10 mean 14 bits over two bytes (0x81 0x00 gives 256); bits 11 mean 30 bits over
		/// four. The length counts UTF-16 bytes, so 6 bytes become 3 characters, and results are
		/// interned.
		/// </summary>
		internal static string LookupString(int offset)
		{
			int length = 0;
			if ((encodedStrings[offset] & 128) == 0)
			{
				length = encodedStrings[offset];
				offset++;
			}
			else if ((encodedStrings[offset] & 64) == 0)
			{
				length = (encodedStrings[offset] & -129) << 8;
				length |= encodedStrings[offset + 1];
				offset += 2;
			}
			else
			{
				length = (encodedStrings[offset] & -193) << 24;
				length |= encodedStrings[offset + 1] << 16;
				length |= encodedStrings[offset + 2] << 8;
				length |= encodedStrings[offset + 3];
				offset += 4;
			}
			if (length < 1)
			{
				return string.Empty;
			}
			return string.Intern(Encoding.Unicode.GetString(encodedStrings, offset, length));
		}
	}
}
