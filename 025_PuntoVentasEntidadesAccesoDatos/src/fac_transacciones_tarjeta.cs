/*
 * Records a card transaction: terminal, card number, authorization, reference and trace codes,
 * authorization and creation times, amount with optional tax figures, currency, print tags, and
 * the creating user. Voiding is tracked by the byte trt_anulado_boo. The void time and voiding
 * user are nullable, so a transaction that was never voided can leave them empty.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class fac_transacciones_tarjeta
    {
        public fac_transacciones_tarjeta()
        {
            // Starts empty, so the payments linked to this transaction can be enumerated on a new
            // instance.
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
        }
    
        public System.Guid trt_id_idt { get; set; }
        public System.Guid ctr_id_idt { get; set; }
        public string trt_numero_tarjeta_cod { get; set; }
        public string trt_autorizacion_cod { get; set; }
        public string trt_referencia_cod { get; set; }
        public string trt_rrn_cod { get; set; }
        public System.DateTime trt_fecha_hora_autoriza_tmp { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.DateTime trt_fecha_hora_creado_tmp { get; set; }
        public byte trt_anulado_boo { get; set; }
        public Nullable<System.DateTime> trt_fecha_hora_anulado_tmp { get; set; }
        public string trt_systemtracenumber_cod { get; set; }
        public Nullable<System.Guid> trt_usuario_anula_idt { get; set; }
        public Nullable<System.Guid> cnc_id_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public string trt_print_tags_dsl { get; set; }
        public string trt_invoice_cod { get; set; }
        public decimal trt_importe_imp { get; set; }
        public short trt_estado_cte { get; set; }
        public string trt_print_tags_anulacion_dsl { get; set; }
        public Nullable<decimal> trt_descuento_impuesto_imp { get; set; }
        public Nullable<decimal> trt_importe_impuesto_imp { get; set; }

        public virtual con_caja_diaria_numero_caja con_caja_diaria_numero_caja { get; set; }
        public virtual con_terminal con_terminal { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        /// <summary>
        /// Two navigation properties point to users; this class does not set which of usr_id_idt or
        /// trt_usuario_anula_idt each one maps to.
        /// </summary>
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual seg_usuario seg_usuario1 { get; set; }
    }
}
