/*
 * Holds one header record with key values, two byte flags, dates, descriptive text and decimal
 * totals. It has virtual references to related objects and a collection of its detail lines,
 * created empty in the constructor. tda_id_dt has no matching reference property, so that related
 * object cannot be reached from an instance and must be found by its key. The class does no
 * calculation, so every amount, such as subtotals, discount, tax and costs, must be set
 * consistently by callers.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class fac_proforma
    {
        /// <summary>
        /// Creating the set up front means lines can be added without a null check, and adding the
        /// same line object twice has no effect.
        /// </summary>
        public fac_proforma()
        {
            this.fac_proforma_detalle = new HashSet<fac_proforma_detalle>();
        }
    
        public System.Guid prf_id_idt { get; set; }
        public System.DateTime prf_fecha_hora_tmp { get; set; }
        public System.DateTime pfr_fecha_vencimiento_tmp { get; set; }
        public string prf_comentario_dsl { get; set; }
        public string prf_a_nombre_nbr { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        /// <summary>
        /// Like prf_procesada_boo, this flag is a byte with no range check in the class, so any
        /// byte value can be stored.
        /// </summary>
        public byte prf_estado_boo { get; set; }
        public decimal prf_importe_total_imp { get; set; }
        public string prf_atencion_a_dsc { get; set; }
        public string prf_condiciones_pago_dsc { get; set; }
        public string prf_tiempo_entrega_dsc { get; set; }
        public decimal prf_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        /// <summary>
        /// Unlike mon_id_idt, which pairs with par_moneda, this key has no reference property in
        /// this class.
        /// </summary>
        public System.Guid tda_id_dt { get; set; }
        public string prf_identificacion_cliente_ { get; set; }
        public string prf_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string prf_orden_compra_cpb { get; set; }
        public decimal prf_porcentaje_descuento_prc { get; set; }
        public decimal prf_subtotal_sin_descuento_imp { get; set; }
        public decimal prf_importe_descuento_mp { get; set; }
        public decimal prf_importe_impuesto_imp { get; set; }
        public decimal prf_porcentaje_impuesto_prc { get; set; }
        public decimal prf_importe_gravado_imp { get; set; }
        public decimal prf_importe_exento_imp { get; set; }
        public decimal prf_costo_promedio_ponderado_imp { get; set; }
        public decimal prf_costo_ultima_compra_imp { get; set; }
        public string prf_comprobante_cpb { get; set; }
        public decimal prf_subtotal_con_descuento_imp { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public byte prf_procesada_boo { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
        /// <summary>
        /// The setter also accepts null, which would replace the set created in the constructor.
        /// </summary>
        public virtual ICollection<fac_proforma_detalle> fac_proforma_detalle { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual zon_pais zon_pais { get; set; }
    }
}
