/*
 * Serial number for a document line, tagged by line number, document and document type.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    public class view_fe_detalle_series
    {
        public short NumeroLinea { get; set; }
        public string Serie { get; set; }
        public string Comprobante { get; set; }
        public string TipoComprobante { get; set; }
    }
}
