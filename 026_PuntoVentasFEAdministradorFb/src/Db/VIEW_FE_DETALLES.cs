/*
 * Holds one row of VIEW_FE_DETALLES. COMPROBANTE, TIPOCOMPROBANTE and NUMEROLINEA also appear in
 * VIEW_FE_DETALLE_IMPUESTOS, where they can match rows.
 */
using System;

namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class VIEW_FE_DETALLES
    {
        public Nullable<long> NUMEROLINEA { get; set; }
        public string CODIGOTIPO { get; set; }
        public string CODIGOCODIGO { get; set; }
        /// <summary>
        /// The amounts are nullable decimals, so sums need null handling, and no relation between
        /// them is computed here.
        /// </summary>
        public Nullable<decimal> CANTIDAD { get; set; }
        public string UNIDADMEDIDA { get; set; }
        public string DETALLE { get; set; }
        public string COMENTARIO { get; set; }
        public Nullable<decimal> PRECIOUNITARIO { get; set; }
        public Nullable<decimal> MONTOTOTAL { get; set; }
        public Nullable<decimal> MONTODESCUENTO { get; set; }
        public string NATURALEZADESCUENTO { get; set; }
        public Nullable<decimal> SUBTOTAL { get; set; }
        public Nullable<decimal> MONTOTOTALLINEA { get; set; }
        public string COMPROBANTE { get; set; }
        public string TIPOCOMPROBANTE { get; set; }
    }
}
