/*
 * Holds one header record: key values, byte flags, dates, text fields and many decimal amounts,
 * plus virtual references to related objects and a collection of its detail lines. The Guid
 * properties carry the keys, and the reference properties carry the related objects themselves.
 * The constructor creates the line collection, so a new instance can take lines at once. The class
 * only stores values and does not keep the amounts consistent with each other or with the lines,
 * so callers must set every total.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class fac_prefactura
    {
        /// <summary>
        /// Because the set is created here, a new instance never exposes a null line collection. A
        /// HashSet also ignores a second add of the same line object.
        /// </summary>
        public fac_prefactura()
        {
            this.fac_prefactura_detalle = new HashSet<fac_prefactura_detalle>();
        }
    
        public System.Guid pre_id_idt { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        /// <summary>
        /// Flags are stored as byte, not bool, and the class puts no limit on their values. Code
        /// that reads such flags through Convert.ToBoolean treats any nonzero value as true.
        /// </summary>
        public byte pre_anulada_boo { get; set; }
        public byte pre_facturada_boo { get; set; }
        public System.DateTime pre_fecha_hora_tmp { get; set; }
        public string pre_descripcion_dsc { get; set; }
        public string pre_a_nombre_de_nbr { get; set; }
        public string pre_comprobante_cpb { get; set; }
        public decimal pre_importe_total_imp { get; set; }
        public decimal pre_porcentaje_descuento_prc { get; set; }
        public decimal pre_subtotal_sin_descuento_imp { get; set; }
        public decimal pre_monto_descuento_imp { get; set; }
        public decimal pre_subtotal_con_descuento_imp { get; set; }
        public decimal pre_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public string pre_identificacion_cliente { get; set; }
        public string pre_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string pre_orden_compra_cpb { get; set; }
        public decimal pre_importe_impuesto_imp { get; set; }
        public decimal pre_porcentaje_impuesto_prc { get; set; }
        public decimal pre_importe_gravado_imp { get; set; }
        public decimal pre_importe_exento_imp { get; set; }
        public decimal pre_costo_promedio_ponderado_imp { get; set; }
        public decimal pre_costo_ultima_compra_imp { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        /// <summary>
        /// This is the only nullable key in the class, so it can be left without a value. The other
        /// Guid keys are value types and always hold some value.
        /// </summary>
        public Nullable<System.Guid> fac_id_idt { get; set; }
        public System.DateTime pre_fecha_vencimiento_fch { get; set; }
        public string pre_comentario_dsl { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
        /// <summary>
        /// The setter also accepts null, which would undo the empty set created in the constructor.
        /// </summary>
        public virtual ICollection<fac_prefactura_detalle> fac_prefactura_detalle { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual zon_pais zon_pais { get; set; }
    }
}
