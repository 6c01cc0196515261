/*
 * Flat row per till history line (cdh_id_idt), joined with its closing header (che_id_idt),
 * receipt type and user. The closing header fields repeat on every line of the same closing, and
 * the amount is also split into columns by payment kind.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Till history lines of each closing with the closing header, receipt type, user and the amount split by payment kind.
    /// </summary>
    public class view_historico_cierre_caja
    {
        public Guid cdh_id_idt { get; set; }
        public Guid che_id_idt { get; set; }
        public string che_comprobante_cpb { get; set; }
        public DateTime che_fecha_hora_tmp { get; set; }
        public short che_numero_caja_cte { get; set; }
        public DateTime cdh_fecha_hora_tmp { get; set; }
        public string cdh_comprobante_cpb { get; set; }
        public string cdh_descripcion_dsl { get; set; }
        public decimal cdh_importe_imp { get; set; }
        /// <summary>
        /// Both flags are bytes rather than bools, so code tests them against numbers.
        /// </summary>
        public byte cdh_anulado_boo { get; set; }
        public byte Anulado { get; set; }
        public Guid tco_id_idt { get; set; }
        public string tco_codigo_cod { get; set; }
        public string tco_nombre_nbr { get; set; }
        public short tco_tipo_operacion_cte { get; set; }
        public Guid usr_id_idt { get; set; }
        public string usr_nombre_nbr { get; set; }
        public Nullable<Guid> tpg_id_idt { get; set; }
        public string nombreFP { get; set; }
        public Nullable<decimal> montoFP { get; set; }
        /// <summary>
        /// The per-kind amounts are nullable, so sums over Efectivo, Tarjeta, Transferencia or
        /// Cheque must treat null apart from zero.
        /// </summary>
        public Nullable<decimal> Efectivo { get; set; }
        public Nullable<decimal> Tarjeta { get; set; }
        public Nullable<decimal> Transferencia { get; set; }
        public Nullable<decimal> Cheque { get; set; }
    }
}
