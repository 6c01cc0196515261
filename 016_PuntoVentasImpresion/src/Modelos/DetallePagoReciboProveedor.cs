/*
 * One supplier-receipt payment line: voucher, amount paid, interest and total, each stored as
 * given.
 */
using PuntoVentas.Common;

namespace PuntoVentas.Impresion.Modelos
{
    public class DetallePagoReciboProveedor
    {
        public string Comprobante { get; set; }
        public decimal MontoAbono { get; set; }
        public decimal MontoInteres { get; set; }
        public decimal MontoTotal { get; set; }
    }
}
