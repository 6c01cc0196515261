/*
 * Three holders for one price each, with ConIV and SinIV decimal values per instance. Each class's
 * name is static, so one label is shared by every instance and is what
 * sp_rep_ReporteListasPrecios_Result searches for.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class ListaPrecioMapeada1
    {
        /// <summary>
        /// Setting this changes the lookup for every report row at once.
        /// </summary>
        public static string NombrePrecio1 { get; set; }
        public decimal ValorPrecioConIV { get; set; }
        public decimal ValorPrecioSinIV { get; set; }
    }

    public class ListaPrecioMapeada2
    {
        public static string NombrePrecio2 { get; set; }
        public decimal ValorPrecioConIV { get; set; }
        public decimal ValorPrecioSinIV { get; set; }
    }

    public class ListaPrecioMapeada3
    {
        public static string NombrePrecio3 { get; set; }
        public decimal ValorPrecioConIV { get; set; }
        public decimal ValorPrecioSinIV { get; set; }
    }
}
