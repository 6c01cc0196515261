/*
 * Pairs a nullable idArticulo with a nullable PrecioConImpuestos, so either can be missing in a
 * row and readers must check both.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_calcularImpuestosPrecioArticulo_Result
    {
        public Nullable<System.Guid> idArticulo { get; set; }
        public Nullable<decimal> PrecioConImpuestos { get; set; }
    }
}
