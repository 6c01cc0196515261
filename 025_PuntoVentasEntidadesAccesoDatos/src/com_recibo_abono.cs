/*
 * Receipt header that owns a set of com_abono_cuenta_pagar_proveedor records. It references one
 * com_proveedor, one par_moneda and one seg_usuario, each by Guid key and virtual navigation
 * property. Its nine decimal fields are stored as given. No property here computes one from
 * another, so callers must keep subtotal, discount, total and the two balances consistent.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class com_recibo_abono
    {
        public com_recibo_abono()
        {
            // The set is empty, not null, on a new instance, so Add works at once. Its element
            // type's Equals decides what counts as a duplicate.
            this.com_abono_cuenta_pagar_proveedor = new HashSet<com_abono_cuenta_pagar_proveedor>();
        }
    
        public System.Guid rab_id_idt { get; set; }
        public System.DateTime rab_fecha_hora_tmp { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string rab_comprobante_cpb { get; set; }
        public decimal rab_interes_corriente_imp { get; set; }
        public decimal rab_interes_mora_imp { get; set; }
        public decimal rab_subtotal_imp { get; set; }
        public decimal rab_porcentaje_descuento_prc { get; set; }
        public decimal rab_monto_descuento_imp { get; set; }
        public decimal rab_total_imp { get; set; }
        public byte rab_anulado_boo { get; set; }
        /// <summary>
        /// This is the only nullable date here, so it can be absent, while rab_fecha_hora_tmp
        /// always holds a value.
        /// </summary>
        public Nullable<System.DateTime> rab_fecha_anulacion_fch { get; set; }
        public decimal rab_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public decimal rab_monto_saldo_anterior_imp { get; set; }
        public decimal rab_monto_saldo_actual_imp { get; set; }
    
        public virtual ICollection<com_abono_cuenta_pagar_proveedor> com_abono_cuenta_pagar_proveedor { get; set; }
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
