/*
 * Property holder with no logic for a per-supplier sales row: supplier, date, document, article,
 * quantity, two cost figures and total, all nullable or string.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_rep_ReporteVentasPorProveedor_Result
    {
        public string NombreProveedor { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Comprobante { get; set; }
        public string CodigoNombreArticulo { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> CostoPrecioCompra { get; set; }
        public Nullable<decimal> CostoPromedioPonderado { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
    }
}
