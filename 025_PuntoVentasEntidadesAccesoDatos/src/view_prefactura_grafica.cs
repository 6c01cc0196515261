/*
 * Flat row for the graphic pre-invoice report, the same shape as view_factura_grafica. Each
 * instance joins one line (IdDetalle, NumeroLinea, article, quantity, price, discount) with the
 * client, seller and totals of its pre-invoice. Those header values repeat on every row that
 * shares the same ID.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Pre-invoice header and lines as the graphic pre-invoice report prints them.
    /// </summary>
    public class view_prefactura_grafica
    {
        /// <summary>
        /// Group rows by ID to rebuild one pre-invoice; IdDetalle tells its lines apart.
        /// </summary>
        public Guid ID { get; set; }
        public Guid IdDetalle { get; set; }
        public Guid IdCliente { get; set; }
        public string Comprobante { get; set; }
        public DateTime Fecha { get; set; }
        public string NombreCliente { get; set; }
        public string Identificacion { get; set; }
        public string Vendedor { get; set; }
        public string Comentario { get; set; }
        public short NumeroLinea { get; set; }
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public string ComentarioDetalle { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Descuento { get; set; }
        public decimal MontoTotal { get; set; }
        public decimal SubTotalSinDescuento { get; set; }
        public decimal TotalDescuento { get; set; }
        public decimal SubTotalConDescuento { get; set; }
        public decimal Impuestos { get; set; }
        public decimal TotalImpuestos { get; set; }
        public decimal ImporteTotal { get; set; }
    }
}
