/*
 * Property holder with no logic for a card transaction row: id, invoice document, type name,
 * amount, authorization, card number, currency, terminal, affiliate number, creation time and
 * voided flag.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class transacciones_pendientes_impresion
    {
        public System.Guid trt_id_idt { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public string tco_nombre_nbr { get; set; }
        public decimal trt_importe_imp { get; set; }
        public string trt_autorizacion_cod { get; set; }
        public string trt_numero_tarjeta_cod { get; set; }
        public string mon_nombre_nbr { get; set; }
        public string ctr_terminal_cod { get; set; }
        public string caf_numero_afiliado_cpb { get; set; }
        public System.DateTime trt_fecha_hora_creado_tmp { get; set; }
        /// <summary>
        /// The flag is held as a byte rather than a bool.
        /// </summary>
        public byte trt_anulado_boo { get; set; }
        public string comprobante { get; set; }
    }
}
