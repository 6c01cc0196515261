/*
 * Holds one record in thirty-three properties. Most values are strings, including amounts such as
 * MontoFactura, MontoFijo, Porcentaje, MontoCupon and every Cantidad field, so they must be parsed
 * before any arithmetic.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_rep_DetallePromociones_Result
    {
        public string PromocionNombre { get; set; }
        public string TipoPromocionNombre { get; set; }
        public string PromocionEstado { get; set; }
        /// <summary>
        /// Parsing these strings depends on culture. decimal.Parse("1,5") gives 1.5 under a culture
        /// whose decimal separator is a comma, but 15 under the invariant culture, which reads the
        /// comma as a thousands separator.
        /// </summary>
        public string MontoFactura { get; set; }
        public string LapsoDias { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are full DateTime? values, the same type as FechaInicio and
        /// FechaFin. Nothing here separates the date part from the time part.
        /// </summary>
        public Nullable<System.DateTime> HoraInicio { get; set; }
        public Nullable<System.DateTime> HoraFin { get; set; }
        public string DiasEfectivosPromocion { get; set; }
        public string ArticuloCodigo { get; set; }
        public string ArticuloNombre { get; set; }
        public string ArticuloCantidad { get; set; }
        public string ArticuloCondicion { get; set; }
        public string DepartamentoCodigo { get; set; }
        public string DepartamentoNombre { get; set; }
        public string DepartamentoCantidad { get; set; }
        public string DepartamentoCondicion { get; set; }
        public string ProductoCodigo { get; set; }
        public string ProductoNombre { get; set; }
        public string ProductoCantidad { get; set; }
        public string ProductoCondicion { get; set; }
        /// <summary>
        /// TieneDescuento, TieneCupon and TieneArticuloRegalia are Nullable&lt;bool&gt;, so they
        /// cannot be used directly in an if statement. Write TieneDescuento == true, which treats
        /// null the same as false.
        /// </summary>
        public Nullable<bool> TieneDescuento { get; set; }
        public Nullable<bool> TieneCupon { get; set; }
        public Nullable<bool> TieneArticuloRegalia { get; set; }
        public string MontoFijo { get; set; }
        public string Porcentaje { get; set; }
        public string MontoCupon { get; set; }
        public string PeriodoValidez { get; set; }
        public string ArtRegaliaCodigo { get; set; }
        public string ArtRegaliaNombre { get; set; }
        public string ArtRegaliaCantidad { get; set; }
        public string ArtRegaliaDescuento { get; set; }
    }
}
