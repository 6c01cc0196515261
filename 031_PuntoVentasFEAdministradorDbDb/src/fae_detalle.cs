/*
 * One line of a document: quantity, units, description, unit price, line amounts and discount. The
 * line sits under its document through doc_id_idt, and serial numbers and taxes hang off it in
 * turn.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_detalle
    {
        /// <summary>
        /// Both child collections start empty, so series and taxes can be added to a new line
        /// without a null check. Lazy-loading proxies may replace them when the line is loaded.
        /// </summary>
        public fae_detalle()
        {
            this.fae_detalle_series = new HashSet<fae_detalle_series>();
            this.fae_impuesto = new HashSet<fae_impuesto>();
        }
    
        public System.Guid det_id_idt { get; set; }
        /// <summary>
        /// Position within the document. The views carry the same position as NumeroLinea next to
        /// Comprobante.
        /// </summary>
        public int det_numero_linea_cte { get; set; }
        public string det_tipo_vrh { get; set; }
        public string det_codigo_cod { get; set; }
        public decimal det_cantidad_ctd { get; set; }
        public string det_unidad_medida_vrh { get; set; }
        public string det_unidad_medida_comercial_vrh { get; set; }
        public string det_detalle_vrh { get; set; }
        public string det_comentario_vrh { get; set; }
        public decimal det_precio_unitario_ctd { get; set; }
        public decimal det_monto_total_ctd { get; set; }
        public decimal det_monto_descuento_ctd { get; set; }
        public string det_naturaleza_descuento_vrh { get; set; }
        public decimal det_sub_total_ctd { get; set; }
        public decimal det_monto_total_linea_ctd { get; set; }
        public System.Guid doc_id_idt { get; set; }
        /// <summary>
        /// Nullable, so a line can hold neither value. view_fe_detalles instead reports Gravado as
        /// a non-null int.
        /// </summary>
        public Nullable<bool> det_gravado_boo { get; set; }
    
        public virtual fae_documento fae_documento { get; set; }
        public virtual ICollection<fae_detalle_series> fae_detalle_series { get; set; }
        public virtual ICollection<fae_impuesto> fae_impuesto { get; set; }
    }
}
