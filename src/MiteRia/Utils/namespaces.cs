/*
 * Holds a prefix, a namespace URL and a schema location as three settable strings. The
 * parameterless constructor only switches the calling thread's culture and leaves all three values
 * null.
 */
using System.Threading;
using System.Globalization;
using App.Documents;

namespace MiteRia.Utils
{
    public sealed class namespaces
    {
        public namespaces()
        {
            // This changes culture-sensitive formatting and parsing for every later call on this
            // thread, not just for this object. Passing false ignores any user overrides of that
            // culture's settings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResources.LookupString(1), false);
        }
        /// <summary>
        /// The values are stored as given, with no check for null or empty strings.
        /// </summary>
        public namespaces(string prefijo, string urlNS, string schemaLoc)
        {
            this.Prefijo = prefijo;
            this.UrlNS = urlNS;
            this.schemaLocation = schemaLoc;
        }

        private string schemaLocation;
        public string SchemaLocation
        {
            set { schemaLocation = value; }
            get { return schemaLocation; }
        }
        private string urlNS;
        public string UrlNS
        {
            set { urlNS = value; }
            get { return urlNS; }
        }

        private string prefijo;
        public string Prefijo
        {
            set { prefijo = value; }
            get { return prefijo; }
        }


    }
}
