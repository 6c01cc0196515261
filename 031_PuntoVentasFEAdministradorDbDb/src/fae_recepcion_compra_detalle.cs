/*
 * Detail of one received purchase document, tied to its fae_recepcion_compra_principal header by
 * rcp_id_idt. It holds the sender's key, consecutive, name, identification and e-mail, plus the
 * issue time, message code and text, totals, discount, taxed and exempt amounts, currency and
 * exchange rate.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class fae_recepcion_compra_detalle
    {
        public System.Guid rcd_id_idt { get; set; }
        /// <summary>
        /// Carries the header's key, so many detail rows can share one header.
        /// </summary>
        public System.Guid rcp_id_idt { get; set; }
        public string rcd_clave_numerica_vrh { get; set; }
        public string rcd_consecutivo_vrh { get; set; }
        public string rcd_nombre_emisor_vrh { get; set; }
        public string rcd_cedula_emisor_vrh { get; set; }
        public string rcd_correo_emisor_vrh { get; set; }
        public System.DateTime rcd_fecha_emision_tms { get; set; }
        public int rcd_mensaje_int { get; set; }
        public string rcd_detalle_mensaje_vrh { get; set; }
        /// <summary>
        /// Tax, discount, taxed, exempt and exchange-rate amounts are nullable, so a missing value
        /// stays null instead of 0. The invoice total, by contrast, is required.
        /// </summary>
        public Nullable<decimal> rcd_monto_total_impuesto_ctd { get; set; }
        public decimal rcd_total_factura_ctd { get; set; }
        public string rcd_cedula_receptor_vrh { get; set; }
        public Nullable<decimal> rcd_importe_descuento_ctd { get; set; }
        public Nullable<decimal> rcd_importe_gravado_ctd { get; set; }
        public Nullable<decimal> rcd_importe_exento_ctd { get; set; }
        public string rcd_codigo_moneda_vrh { get; set; }
        public Nullable<decimal> rcd_tipo_cambio_ctd { get; set; }
    
        public virtual fae_recepcion_compra_principal fae_recepcion_compra_principal { get; set; }
    }
}
