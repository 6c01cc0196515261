/*
 * One row per payment (fpg_id_idt), with the names of its payment type, bank, card issuer and
 * instalment frequency already joined in. Several rows can share fpg_comprobante_idt when one
 * receipt is paid in more than one way.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Payments of a receipt (fac_forma_pago) with the payment type, bank, card issuer and instalment frequency names.
    /// </summary>
    public class view_formas_pago
    {
        public Guid fpg_id_idt { get; set; }
        public Guid fpg_comprobante_idt { get; set; }
        public Guid tpg_id_idt { get; set; }
        public string tpg_codigo_cod { get; set; }
        public string tpg_nombre_nbr { get; set; }
        public decimal fpg_importe_imp { get; set; }
        public DateTime fpg_fecha_hora_tmp { get; set; }
        public string fpg_documento_cod { get; set; }
        public string fpg_numero_tarjeta_cod { get; set; }
        public string ban_nombre_nbr { get; set; }
        public string emt_nombre_nbr { get; set; }
        /// <summary>
        /// The instalment counts and their dates are nullable, so readers must handle a missing
        /// value.
        /// </summary>
        public Nullable<short> fpg_cantidad_cuotas_cte { get; set; }
        public Nullable<short> fpg_frecuencia_cte { get; set; }
        public Nullable<short> fpg_cantidad_dias_cte { get; set; }
        public string fcu_nombre_nbr { get; set; }
        public Nullable<DateTime> fecha_primer_pago { get; set; }
        public Nullable<DateTime> fecha_vencimiento { get; set; }
    }
}
