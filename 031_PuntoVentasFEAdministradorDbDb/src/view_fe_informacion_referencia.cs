/*
 * Reference row for a document, all strings: type, number, date, code and reason, tagged by
 * Comprobante and TipoComprobante.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    public class view_fe_informacion_referencia
    {
        public string TipoDoc { get; set; }
        public string Numero { get; set; }
        public string FechaEmision { get; set; }
        public string Codigo { get; set; }
        public string Razon { get; set; }
        public string Comprobante { get; set; }
        public string TipoComprobante { get; set; }
    }
}
