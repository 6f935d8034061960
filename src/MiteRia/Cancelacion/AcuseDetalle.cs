/*
 * Holds one UUID's cancellation status and its message, filled by ParseAcuse for each folio.
 */
namespace MiteRia.Cancelacion
{
    public sealed class AcuseDetalle
    {
        private int numero;
        private string uuid;
        private string status;
        private string mensaje;

        public AcuseDetalle() { }

        public string UUID
        {
            get { return uuid; }
            set { uuid = value; }
        }

        public string Status
        {
            get { return status; }
            set 
            { 
                // As with Acuse.Status, assigning a status replaces Mensaje with the KeyMapper
                // lookup, so any message must be set afterwards.
                status = value;
                mensaje = App.Documents.KeyMapper.LookupPrimary(status);
            }
        }

        public string Mensaje
        {
            get { return mensaje; }
            set { mensaje = value; }
        }
    }
}
