/*
 * Flat tax row for a document line, joining code, rate and amount with the exemption fields, and
 * tagged by Comprobante, TipoComprobante and NumeroLinea. Rate and amount are nullable but the
 * exempted amount is not, so the view must supply a number there even when no exemption applies.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class view_fe_detalle_impuestos
    {
        public string Codigo { get; set; }
        public Nullable<decimal> Tarifa { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public string ExoneracionTipoDocumento { get; set; }
        public string ExoneracionNumeroDocumento { get; set; }
        public string ExoneracionNombreInstitucion { get; set; }
        public string ExoneracionFechaEmision { get; set; }
        public decimal ExoneracionMontoImpuesto { get; set; }
        public Nullable<decimal> ExoneracionPorcentajeCompra { get; set; }
        public string Comprobante { get; set; }
        public string TipoComprobante { get; set; }
        public Nullable<long> NumeroLinea { get; set; }
    }
}
