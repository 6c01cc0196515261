/*
 * Holds one record in ten properties. Cantidad and Precio are strings while TotalArticulo is a
 * nullable decimal, so the three cannot be checked against each other without parsing.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_rep_GeneralPedidos_Result
    {
        public Nullable<System.DateTime> FechaHora { get; set; }
        public string ProveedorNombre { get; set; }
        public string Comprobante { get; set; }
        public string Usuario { get; set; }
        public string Estado { get; set; }
        public string NombreArticulo { get; set; }
        public string CodigoArticulo { get; set; }
        public string Cantidad { get; set; }
        public string Precio { get; set; }
        public Nullable<decimal> TotalArticulo { get; set; }
    }
}
