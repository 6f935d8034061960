/*
 * Carries one cancellation acknowledgement: its raw XML, date, RFC, status, seal, message and
 * per-UUID details.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;

namespace MiteRia.Cancelacion
{
    public sealed class Acuse
    {
        private string acuseXml;
        private DateTime fecha;
        private string rfc;
        private string status;
        private string sello;
        private string mensaje;
        private List<AcuseDetalle> acuseDetalle;

        public Acuse()
        {
            // Constructing an Acuse also resets the current thread's culture, the same side effect
            // as the service constructor.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(App.Documents.StringResources.LookupString(1), false);
            // The strings and the detail list start empty, but Mensaje stays null and Fecha holds
            // default(DateTime) until assigned.
            this.acuseXml = "";
            this.acuseDetalle = new List<AcuseDetalle>();
            this.status = "";
            this.rfc = "";
            this.sello = "";
        }

        public string AcuseXml
        {
            get { return acuseXml; }
            set { acuseXml = value; }
        }

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public string Rfc
        {
            get { return rfc; }
            set { rfc = value; }
        }

        public string Status
        {
            get { return status; }
            set 
            { 
                status = value;
                // Each Status assignment recomputes Mensaje through KeyMapper, so set Mensaje
                // after Status to keep a different message.
                mensaje = App.Documents.KeyMapper.LookupPrimary(status);
            }
        }
       
        public string Sello
        {
            get { return sello; }
            set { sello = value; }
        }

        public string Mensaje
        {
            get { return mensaje; }
            set { mensaje = value; }
        }

        public List<AcuseDetalle> AcuseDetalle
        {
            get { return acuseDetalle; }
            set { acuseDetalle = value; }
        }

    }
}
