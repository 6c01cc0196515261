/*
 * Credit terms for one document, covering instalments, interest, payment frequency, next payment
 * date and instalment amount. Each row hangs off a fae_documento through doc_id_idt and the
 * navigation below.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class fae_condicion_credito
    {
        public System.Guid ccr_id_idt { get; set; }
        public string crr_condiciones_dsl { get; set; }
        /// <summary>
        /// An int here, while view_condicion_credito gives the count as a nullable short, so values
        /// taken from the view need a null check.
        /// </summary>
        public int ccr_cantidad_cuotas_idt { get; set; }
        public decimal crr_porc_interes_corriente { get; set; }
        public decimal ccr_interes_corriente { get; set; }
        public string crr_frecuencia_pago_dsc { get; set; }
        /// <summary>
        /// Not nullable, so every row carries a next payment date and one left unset saves as
        /// default(DateTime).
        /// </summary>
        public System.DateTime crr_proximo_pago_tms { get; set; }
        public decimal crr_monto_cuota { get; set; }
        public System.Guid doc_id_idt { get; set; }
        /// <summary>
        /// The same terms under the names the senders (035 FEnvioDatosV2/V3) read: instalments,
        /// payment frequency, instalment amount and conditions.
        /// </summary>
        public int crd_plazo_credito_int { get; set; }
        public string crd_codigo_credito_cod { get; set; }
        public decimal crd_monto_intd { get; set; }
        public string crd_detalle_credito_nbr { get; set; }
    
        public virtual fae_documento fae_documento { get; set; }
    }
}
