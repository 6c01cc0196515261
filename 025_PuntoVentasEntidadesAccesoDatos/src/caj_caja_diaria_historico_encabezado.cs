/*
 * Header data holder with many decimal totals, two long counters and a collection of
 * caj_caja_diaria_historico rows, each of which holds che_id_idt and a back reference to a header.
 * It also has two references to objects of its own type. Two more values, excluded from
 * Newtonsoft.Json output, are plain properties that callers set.
 */
using System;
using System.Collections.Generic;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class caj_caja_diaria_historico_encabezado
    {
        public caj_caja_diaria_historico_encabezado()
        {
            // The collection is the only member the constructor sets; it starts empty so rows can
            // be added at once, while both header references stay null.
            this.caj_caja_diaria_historico = new HashSet<caj_caja_diaria_historico>();
        }
        public System.Guid che_id_idt { get; set; }
        public System.DateTime che_fecha_hora_tmp { get; set; }
        public short che_numero_caja_cte { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public decimal che_importe_venta_gravada_imp { get; set; }
        public decimal che_importe_venta_exenta_imp { get; set; }
        public decimal che_importe_venta_credito_imp { get; set; }
        public decimal che_importe_venta_decuento_imp { get; set; }
        public decimal che_importe_venta_impuestos_imp { get; set; }
        public decimal che_importe_venta_anulada_imp { get; set; }
        public long che_numero_venta_ctg { get; set; }
        public long che_numero_venta_anulada_ctg { get; set; }
        public decimal che_total_efectivo_imp { get; set; }
        public decimal che_total_tarjeta_imp { get; set; }
        public decimal che_total_cheque_imp { get; set; }
        public decimal che_total_credito_imp { get; set; }
        public decimal che_total_transferencia_imp { get; set; }
        public decimal che_total_venta_imp { get; set; }
        public decimal che_total_cobro_imp { get; set; }
        public decimal che_importe_apertura_imp { get; set; }
        public decimal che_total_pago_cuenta_imp { get; set; }
        public decimal che_total_reintegro_imp { get; set; }
        public decimal che_total_retiros_imp { get; set; }
        public decimal che_total_compra_imp { get; set; }
        public decimal che_total_recargas_imp { get; set; }
        /// <summary>
        /// The faltante, sobrante, nota credito and abonos totals are nullable, unlike the other
        /// totals, so a missing value stays null instead of 0 and readers must handle null.
        /// </summary>
        public Nullable<decimal> che_total_faltante_imp { get; set; }
        public Nullable<decimal> che_total_sobrante_imp { get; set; }
        public decimal che_total_servicios_publicos_imp { get; set; }
        public string che_comprobante_cpb { get; set; }
        public Nullable<decimal> che_total_nota_credito_imp { get; set; }
        public Nullable<decimal> che_abonos_apartado_imp { get; set; }
        public virtual ICollection<caj_caja_diaria_historico> caj_caja_diaria_historico { get; set; }
        /// <summary>
        /// Two references to the same type, so a header can point to other header objects; the
        /// class neither says which nor keeps them in step.
        /// </summary>
        public virtual caj_caja_diaria_historico_encabezado caj_caja_diaria_historico_encabezado1 { get; set; }
        public virtual caj_caja_diaria_historico_encabezado caj_caja_diaria_historico_encabezado2 { get; set; }

        #region Propiedades Calculadass
        /// <summary>
        /// Plain settable value, not computed from che_total_efectivo_imp or from the rows; it
        /// holds whatever a caller stores.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public decimal TotalEfectivo { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue until a caller sets it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime fechaMinimaMovimiento { get; set; }
        #endregion

    }
}
