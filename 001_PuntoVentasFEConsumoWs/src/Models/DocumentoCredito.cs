/*
 * Pairs a Documento with its CondicionCredito; each is a separate reference, null until set, and
 * nothing checks that they belong together.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class DocumentoCredito
    {
        private Documento _documento;

        public Documento documento
        {
            get { return _documento; }
            set { _documento = value; }
        }
        private CondicionCredito _CondicionCredito;

        public CondicionCredito CondicionCredito
        {
            get { return _CondicionCredito; }
            set { _CondicionCredito = value; }
        }

    }
}
