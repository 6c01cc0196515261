/*
 * Holds one code string per document type in process-wide static properties; PaisSistema's prefix
 * builders read them at call time, so assign them first.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    public static class CodigoComprobantesPais
    {
        public static string CodigoFactura { get; set; }
        public static string CodigoNotaCredito { get; set; }
        public static string CodigoNotaDebito { get; set; }
        public static string CodigoRecibosCliente { get; set; }
        public static string CodigoRemision { get; set; }
    }
}
