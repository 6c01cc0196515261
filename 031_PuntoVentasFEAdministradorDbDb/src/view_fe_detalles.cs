/*
 * Flat line row used to build document lines: type and item codes, quantity, unit, description,
 * taxed marker, comment, price, amounts and discount. Each row is tagged with its document and
 * document type.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class view_fe_detalles
    {
        public Nullable<long> NumeroLinea { get; set; }
        public string CodigoTipo { get; set; }
        public string CodigoCodigo { get; set; }
        public decimal Cantidad { get; set; }
        public string UnidadMedida { get; set; }
        public string Detalle { get; set; }
        /// <summary>
        /// A non-null int here, while fae_detalle keeps a nullable bool, so any conversion between
        /// the two has to decide what null becomes.
        /// </summary>
        public int Gravado { get; set; }
        public string Comentario { get; set; }
        public Nullable<decimal> PrecioUnitario { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        /// <summary>
        /// The only non-nullable amount on this row, so the view returns a number, for example 0,
        /// even when the line has no discount.
        /// </summary>
        public decimal MontoDescuento { get; set; }
        public string NaturalezaDescuento { get; set; }
        public Nullable<decimal> SubTotal { get; set; }
        public Nullable<decimal> MontoTotalLinea { get; set; }
        public string Comprobante { get; set; }
        public string TipoComprobante { get; set; }
    }
}
