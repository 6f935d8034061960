/*
 * Plain mutable result holder: four properties, each backed by its own field, with no checks on
 * set.
 */
using MiteRia.Cancelacion;

namespace MiteRia.Returns
{
    /// <summary>
    /// The outcome of a cancellation request: the acknowledgement, or the error that stopped it.
    /// </summary>
    public sealed class ReturnCancelacion
    {
        private Acuse acuseBE;
        private bool isCancelado;
        private string codigoError;
        private string errorDetalle;

        /// <summary>
        /// The error strings start empty rather than null, so callers can print or compare them at
        /// once; AcuseBE starts null and IsCancelado false.
        /// </summary>
        public ReturnCancelacion()
        {
            this.codigoError = "";
            this.errorDetalle = "";
        }

        public Acuse AcuseBE
        {
            get { return acuseBE; }
            set { acuseBE = value; }
        }

        public bool IsCancelado
        {
            get { return isCancelado; }
            set { isCancelado = value; }
        }

        public string CodigoError
        {
            get { return codigoError; }
            set { codigoError = value; }
        }

        public string ErrorDetalle
        {
            get { return errorDetalle; }
            set { errorDetalle = value; }
        }
    }
}
