/*
 * Header record that owns a set of com_pedido_detalle lines. It also points, through Guid keys and
 * virtual navigation references, at one com_proveedor, one inv_bodega and one seg_usuario. The
 * decimal totals on the header are stored values, and nothing here recomputes them from the lines.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class com_pedido
    {
        public com_pedido()
        {
            // The set starts empty rather than null, so Add works on a new instance.
            // com_pedido_detalle does not override Equals, so the set compares by reference: the
            // same object added twice is kept once, and two distinct objects with equal keys are
            // both kept.
            this.com_pedido_detalle = new HashSet<com_pedido_detalle>();
        }
    
        public System.Guid pdd_id_idt { get; set; }
        public string pdd_comprobante_cpb { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.DateTime pdd_fecha_fch { get; set; }
        public decimal pdd_importe_gravado_imp { get; set; }
        public decimal pdd_importe_excento_imp { get; set; }
        public decimal pdd_importe_total_imp { get; set; }
        /// <summary>
        /// These nullable amounts can be absent, while the three non-nullable totals above start at
        /// 0 when unset.
        /// </summary>
        public Nullable<decimal> pdd_porcentaje_descuento_por { get; set; }
        public Nullable<decimal> pdd_importe_descuento_imp { get; set; }
        public Nullable<decimal> pdd_porcentaje_impuesto_por { get; set; }
        public Nullable<decimal> pdd_importe_impuesto_imp { get; set; }
        public Nullable<System.DateTime> pdd_fecha_anulacion_fch { get; set; }
        public string pdd_descripcion_dsl { get; set; }
        public byte pdd_anuladao_boo { get; set; }
        public byte pdd_procesado_boo { get; set; }
    
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual ICollection<com_pedido_detalle> com_pedido_detalle { get; set; }
    }
}
