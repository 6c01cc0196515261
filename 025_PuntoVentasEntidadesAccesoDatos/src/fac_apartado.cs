/*
 * Holds one record of Guid keys, descriptive strings, decimal amounts and percentages, two
 * timestamps and byte flags, plus virtual navigations to related objects. The constructor gives
 * the three collection navigations empty HashSet instances, so callers can add to a new object
 * without a null check. Single-object navigations such as cli_cliente and fac_factura start null.
 * fac_id_idt is the one nullable key and defaults to null, while every other Guid key defaults to
 * Guid.Empty. No member computes anything, so totals, balances and flags hold whatever callers
 * assign.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_apartado
    {
        public fac_apartado()
        {
            this.fac_abono_apartado = new HashSet<fac_abono_apartado>();
            // fac_apartado_detalle and fac_apartado_factura do not override Equals or GetHashCode,
            // so these sets compare by reference: adding the same instance twice keeps one entry,
            // but two separate objects with the same Guid key both stay.
            this.fac_apartado_detalle = new HashSet<fac_apartado_detalle>();
            this.fac_apartado_factura = new HashSet<fac_apartado_factura>();
        }
    
        public System.Guid apa_id_idt { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public string apa_identificacion_cliente { get; set; }
        public string apa_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string apa_orden_compra_cpb { get; set; }
        public string apa_a_nombre_de_dsc { get; set; }
        public string apa_comprobante_cpb { get; set; }
        public decimal apa_porcentaje_descuento_prc { get; set; }
        public System.Guid lpv_id_idt { get; set; }
        public string apa_comentario_dsl { get; set; }
        public decimal apa_subtotal_sin_descuento_imp { get; set; }
        public decimal apa_monto_descuento_imp { get; set; }
        public decimal apa_importe_impuesto_imp { get; set; }
        public decimal apa_porcentaje_impuesto_prc { get; set; }
        public decimal apa_importe_gravado_imp { get; set; }
        public decimal apa_importe_exento_imp { get; set; }
        public decimal apa_costo_promedio_ponderado_imp { get; set; }
        public decimal apa_costo_ultima_compra_imp { get; set; }
        public System.DateTime apa_fecha_hora_tmp { get; set; }
        /// <summary>
        /// Stored as a byte rather than a bool, and the class puts no limit on its value, as with
        /// apa_cancelado_boo below.
        /// </summary>
        public byte apa_anulada_boo { get; set; }
        public System.DateTime apa_fecha_vencimineto_fch { get; set; }
        public decimal apa_saldo_imp { get; set; }
        public decimal apa_importe_total_imp { get; set; }
        public decimal apa_subtotal_con_descuento_imp { get; set; }
        public byte apa_cancelado_boo { get; set; }
        public decimal apa_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public decimal apa_importe_cobrado_imp { get; set; }
        public Nullable<System.Guid> fac_id_idt { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
        public virtual ICollection<fac_abono_apartado> fac_abono_apartado { get; set; }
        public virtual ICollection<fac_apartado_detalle> fac_apartado_detalle { get; set; }
        /// <summary>
        /// Nothing here links this navigation to the fac_apartado_factura collection or to
        /// fac_id_idt; assigning one leaves the others unchanged.
        /// </summary>
        public virtual fac_factura fac_factura { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual ICollection<fac_apartado_factura> fac_apartado_factura { get; set; }
        public virtual inv_libro_precio_venta inv_libro_precio_venta { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual zon_pais zon_pais { get; set; }
    }
}
