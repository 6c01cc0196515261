/*
 * One payment on a layaway record: amount, exchange rate, balance before and after, a receipt
 * string and a void flag. It links to its fac_apartado, cash box, currency, store and user through
 * Guid keys with matching references.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class fac_abono_apartado
    {
        public System.Guid aba_id_idt { get; set; }
        public System.DateTime aba_fecha_hora_tmp { get; set; }
        public string aba_descripcion_dsc { get; set; }
        public System.Guid apa_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public decimal aba_importe_abono_imp { get; set; }
        public decimal aba_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public string aba_comprobante_cpb { get; set; }
        /// <summary>
        /// Both balances are stored as given; the class does not work out aba_saldo_actual_imp from
        /// the previous balance and the amount.
        /// </summary>
        public decimal aba_saldo_anterior_imp { get; set; }
        public decimal aba_saldo_actual_imp { get; set; }
        /// <summary>
        /// The void flag is a byte, and the record stays in place whatever value it holds.
        /// </summary>
        public byte aba_anulado_boo { get; set; }
        public System.Guid cnc_id_idt { get; set; }
    
        public virtual con_caja_diaria_numero_caja con_caja_diaria_numero_caja { get; set; }
        public virtual fac_apartado fac_apartado { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
