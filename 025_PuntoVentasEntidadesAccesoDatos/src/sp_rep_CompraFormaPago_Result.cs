/*
 * Holds one record in five properties. FechaHora and TotalCompra are nullable, so either may be
 * null.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_rep_CompraFormaPago_Result
    {
        public string FormaPago { get; set; }
        public Nullable<System.DateTime> FechaHora { get; set; }
        public string ProveedorNombre { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> TotalCompra { get; set; }
    }
}
