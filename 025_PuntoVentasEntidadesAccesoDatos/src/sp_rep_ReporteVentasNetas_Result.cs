/*
 * Property holder with no logic for a net-sales row; every member is a string or a nullable value,
 * so any of them may be null.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_rep_ReporteVentasNetas_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string NombreCliente { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> ImporteGravado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<decimal> Impuesto { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        public string TipoComprobante { get; set; }
    }
}
