using System;

namespace PuntoVentas.Proveedores.Modelos
{
    /// <summary>
    /// Clase que guardará los pagos para monitorear los cambios que se den en la anulación de
    /// una factura de compra.
    /// </summary>
    public class PagosAnulacion
    {
        public Guid TipoPago { get; set; }
        public decimal Monto { get; set; }
        public string Documento { get; set; }
        /// <summary>
        /// Holds the bank id, which stays Guid.Empty until one is assigned.
        /// </summary>
        public Guid Banco { get; set; }
        /// <summary>
        /// Marks whether this payment is chosen during the invoice cancellation.
        /// </summary>
        public bool Seleccionada { get; set; }

        public PagosAnulacion()
        {
            this.Monto = Decimal.Zero;
        }
    }
}
