/*
 * Keeps XML state for one document: an XmlDocument and an XDocument, a namespace manager, options,
 * text content and a rounding mode.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Security.Cryptography.Xml;

namespace App.Documents
{
	internal sealed class XmlDocumentHolder
	{
		private XmlDocument xmlDocument = null ;

		private XDocument xDocument; 

		private XmlNamespaceManager namespaceManager; 

		private DocumentOptions options;

		private string content="";
 
		/// <summary>
		/// AwayFromZero rounds midpoints such as 2.5 to 3, where ToEven would give 2.
		/// </summary>
		private MidpointRounding midpointRounding=MidpointRounding.AwayFromZero; 

		public XmlDocumentHolder()
		{
		}

		/// <summary>
		/// Depends on the platform: "\r\n" on Windows, "\n" on Unix-like systems.
		/// </summary>
		internal static readonly string LineSeparator = Environment.NewLine;
	}

}
