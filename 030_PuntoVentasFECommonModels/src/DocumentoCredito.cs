/*
 * Ties a Documento to the credit conditions it is sold under.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class DocumentoCredito
    {
        public Documento documento { get; set; }
        public CondicionCredito CondicionCredito { get; set; }
    }
}
