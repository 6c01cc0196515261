/*
 * Standalone receiver message row with key, issuer and receiver numbers, document date, message
 * code and detail, tax and invoice totals, consecutive and signature. It has no navigations.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class fae_mensaje_receptor
    {
        public System.Guid mre_id_idt { get; set; }
        public string mre_clave_vrh { get; set; }
        /// <summary>
        /// An int, so values are limited to 2,147,483,647, unlike the string identifications on
        /// fae_recepcion_compra_detalle.
        /// </summary>
        public int mre_numero_cedula_emisor_cte { get; set; }
        public System.DateTime mre_fecha_emision_doc_tms { get; set; }
        public int mre_mensaje_cte { get; set; }
        public string mre_detalle_mensaje_vrh { get; set; }
        public decimal mre_monto_total_impuesto_ctd { get; set; }
        public decimal mre_total_factura_ctd { get; set; }
        public int mre_numero_cedula_receptor_cte { get; set; }
        public string mre_numero_consecutivo_receptor_vrh { get; set; }
        public string mre_signature_vrh { get; set; }
    }
}
