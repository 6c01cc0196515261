/*
 * Holds one record keyed by prm_id_idt that ties to a store through tda_id_idt and to an
 * inv_promocion_tipo through prt_id_idt. It stores a date range, a daily time window, an optional
 * amount and day count, a text day list and three byte flags. Four collections hold the rows that
 * point back to it.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_promocion
    {
        /// <summary>
        /// Fills all four collections with empty HashSets so a new instance can be populated
        /// directly. inv_promocion_articulo_regalia, inv_promocion_beneficio and
        /// inv_promocion_detalle do not override equality, so those sets compare by reference.
        /// </summary>
        public inv_promocion()
        {
            this.fac_promocion_factura = new HashSet<fac_promocion_factura>();
            this.inv_promocion_articulo_regalia = new HashSet<inv_promocion_articulo_regalia>();
            this.inv_promocion_beneficio = new HashSet<inv_promocion_beneficio>();
            this.inv_promocion_detalle = new HashSet<inv_promocion_detalle>();
        }
    
        public System.Guid prm_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public string prm_descripcion_dsc { get; set; }
        public System.DateTime prm_fecha_creacion_fch { get; set; }
        public byte prm_estado_boo { get; set; }
        public System.Guid prt_id_idt { get; set; }
        public string prm_dias_csv { get; set; }
        public Nullable<decimal> prm_monto_factura_imp { get; set; }
        public Nullable<short> prm_dias_fecha_vecimiento_cte { get; set; }
        /// <summary>
        /// Dates and times of day are separate fields. This class neither combines them nor checks
        /// that a start comes before its end.
        /// </summary>
        public System.DateTime prm_fecha_inicio_fch { get; set; }
        public System.DateTime prm_fecha_final_fch { get; set; }
        public System.TimeSpan prm_hora_inicio_tmp { get; set; }
        public System.TimeSpan prm_hora_final_tmp { get; set; }
        /// <summary>
        /// The three flags are independent bytes; nothing here makes them exclusive or limits them
        /// to 0 and 1.
        /// </summary>
        public byte prm_descuento_boo { get; set; }
        public byte prm_cupon_boo { get; set; }
        public byte prm_regalia_boo { get; set; }
    
        public virtual ICollection<fac_promocion_factura> fac_promocion_factura { get; set; }
        public virtual ICollection<inv_promocion_articulo_regalia> inv_promocion_articulo_regalia { get; set; }
        public virtual ICollection<inv_promocion_beneficio> inv_promocion_beneficio { get; set; }
        public virtual ICollection<inv_promocion_detalle> inv_promocion_detalle { get; set; }
        public virtual inv_promocion_tipo inv_promocion_tipo { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
    }
}
