/*
 * Wraps a DocumentoGlobal as the single document of a credit model.
 */
using PuntoVentas.FE.Common.Models;

namespace PuntoVentas.FE.Common.Models
{
    public class DocumentoCreditoModelo
    {
        public DocumentoGlobal documento { get; set; }
    }
}
