/*
 * Ties a DocumentoV4 to the credit conditions it is sold under.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class DocumentoCreditoV4
    {
        public DocumentoV4 documento { get; set; }
        public CondicionCredito CondicionCredito { get; set; }
    }
}
