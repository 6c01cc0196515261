/*
 * Holds one record of a decimal amount with exchange rate, timestamp and Guid keys for
 * fac_tipo_pago, fac_tipo_comprobante, par_moneda and seg_usuario. Nullable keys ban_id_idt,
 * ncr_id_idt, emt_id_idt, cub_id_idt and trt_id_idt stay null unless set, alongside navigations
 * such as par_banco, fac_nota_credito and par_emisor_tarjeta. fpg_comprobante_idt is a bare Guid
 * with no navigation here.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_forma_pago
    {
        public System.Guid fpg_id_idt { get; set; }
        public System.Guid tpg_id_idt { get; set; }
        public decimal fpg_importe_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public System.DateTime fpg_fecha_hora_tmp { get; set; }
        public System.Guid fpg_comprobante_idt { get; set; }
        public Nullable<System.Guid> ban_id_idt { get; set; }
        public string fpg_documento_cod { get; set; }
        public string fpg_numero_tarjeta_cod { get; set; }
        public Nullable<System.Guid> ncr_id_idt { get; set; }
        public Nullable<short> fpg_puntos_cte { get; set; }
        public Nullable<System.Guid> emt_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public decimal fpg_tipo_cambio_imp { get; set; }
        /// <summary>
        /// These three nullable shorts start null and, when set, are limited to the short range;
        /// the class does not check them against one another.
        /// </summary>
        public Nullable<short> fpg_cantidad_dias_cte { get; set; }
        public Nullable<short> fpg_frecuencia_cte { get; set; }
        public Nullable<short> fpg_cantidad_cuotas_cte { get; set; }
        public Nullable<System.Guid> cub_id_idt { get; set; }
        public Nullable<System.Guid> trt_id_idt { get; set; }
    
        public virtual fac_nota_credito fac_nota_credito { get; set; }
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual fac_tipo_pago fac_tipo_pago { get; set; }
        public virtual fac_transacciones_tarjeta fac_transacciones_tarjeta { get; set; }
        public virtual par_banco par_banco { get; set; }
        public virtual par_cuenta_bancaria par_cuenta_bancaria { get; set; }
        public virtual par_emisor_tarjeta par_emisor_tarjeta { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }

        //Atributo no Mapeado
        public decimal MontoOriginal { get; set; }

    }
}
