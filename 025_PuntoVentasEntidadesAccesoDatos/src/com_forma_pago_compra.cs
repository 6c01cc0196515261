/*
 * Maps one payment method used on a purchase. It holds an amount, date, currency, exchange rate
 * and payment type, plus optional bank, card issuer, bank account and supplier credit-note links
 * and optional credit terms.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class com_forma_pago_compra
    {
        public System.Guid fpc_id_idt { get; set; }
        public decimal fpc_importe_imp { get; set; }
        public System.Guid tpg_id_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.DateTime fpc_fecha_hora_tmp { get; set; }
        /// <summary>
        /// The nullable Guids are links a given payment may lack, while tca_id_idt, tco_id_idt,
        /// tpg_id_idt and mon_id_idt are required Guids.
        /// </summary>
        public Nullable<System.Guid> ban_id_idt { get; set; }
        public string fpc_documento_cod { get; set; }
        public Nullable<System.Guid> ncp_id_idt { get; set; }
        public Guid tca_id_idt { get; set; }
        public decimal fpc_tipo_cambio_imp { get; set; }
        public Guid tco_id_idt { get; set; }
        public Nullable<Guid> emt_id_idt { get; set; }
        public string fpc_comprobante_cpb { get; set; }
        /// <summary>
        /// The day, quota and frequency counts are nullable shorts, so each one can be absent
        /// regardless of the others.
        /// </summary>
        public Nullable<short> fpc_dias_credito_cte { get; set; }
        public Nullable<short> fpc_cuotas_cte { get; set; }
        public Nullable<short> fpc_frecuencia_cte { get; set; }
        public byte fpc_otros_fondos_boo { get; set; }
        public string fpc_documento_autorizacion_cod { get; set; }
        public Nullable<System.Guid> cub_id_idt { get; set; }

        public virtual par_banco par_banco { get; set; }
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual com_nota_credito_proveedor com_nota_credito_proveedor { get; set; }
        public virtual par_cuenta_bancaria par_cuenta_bancaria { get; set; }
        public virtual par_emisor_tarjeta par_emisor_tarjeta { get; set; }
        public virtual par_tipo_cambio par_tipo_cambio { get; set; }
        public virtual fac_tipo_pago fac_tipo_pago { get; set; }
    }
}
