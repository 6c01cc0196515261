/*
 * Holds one record in twenty properties. The stock and quantity values are nullable decimals,
 * while IdBodegaE and IdBodegaS are strings rather than Guids.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_rep_EstadisticaMovimientosArticulos_Result
    {
        public Nullable<System.DateTime> FechaHora { get; set; }
        public string ArticuloSku { get; set; }
        public string ArticuloNombre { get; set; }
        public string TipoMovimiento { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> CantidadUnitaria { get; set; }
        /// <summary>
        /// StockAnterior, StockActual, NuevoStock, CantidadUnitaria and ActualProd are independent
        /// values. Nothing here computes one from the others, for example StockActual from
        /// StockAnterior plus CantidadUnitaria.
        /// </summary>
        public Nullable<decimal> StockAnterior { get; set; }
        public Nullable<decimal> StockActual { get; set; }
        public string IdBodegaE { get; set; }
        public string BodegaDesde { get; set; }
        public string IdBodegaS { get; set; }
        public string BodegaHasta { get; set; }
        public string ProductoNombre { get; set; }
        public string ProductoCodigo { get; set; }
        public string DepartamentoNombre { get; set; }
        public string DepartamentoCodigo { get; set; }
        public string UsuarioNombre { get; set; }
        public Nullable<decimal> NuevoStock { get; set; }
        public string CodigoTipoMovimiento { get; set; }
        public Nullable<decimal> ActualProd { get; set; }
    }
}
