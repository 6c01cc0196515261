/*
 * Data holder with the same kind of fields as caj_caja_diaria, plus che_id_idt and a reference to
 * a caj_caja_diaria_historico_encabezado. It adds computed totals: TTEfectivo, TTCheque and
 * TTTarjeta each sum one field across the TotalesDia list. That list must be filled by callers,
 * and each total returns 0 while the list is null or empty.
 */
using System;
using System.Linq;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class caj_caja_diaria_historico
    {
        public System.Guid cdh_id_idt { get; set; }
        public decimal cdh_importe_imp { get; set; }
        public System.DateTime cdh_fecha_hora_tmp { get; set; }
        public string cdh_comprobante_cpb { get; set; }
        public string cdh_descripcion_dsl { get; set; }
        public Nullable<System.Guid> tpg_id_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public byte cdh_anulado_boo { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public decimal cdh_tipo_cambio_imp { get; set; }
        public System.Guid che_id_idt { get; set; }
        public short caj_id_cte { get; set; }
        public System.Nullable<System.Guid> mtv_id_idt { get; set; }
        public string cdh_comprobante_identificador_cpb { get; set; }


        public virtual caj_caja_diaria_historico_encabezado caj_caja_diaria_historico_encabezado { get; set; }
        public virtual caj_motivo caj_motivo { get; set; }
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual fac_tipo_pago fac_tipo_pago { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }


        #region Campos Calculados

        /// <summary>
        /// Unlike the two totals below, this one has no JsonIgnore attribute, so Newtonsoft.Json
        /// serializes it as a read-only value.
        /// </summary>
        public decimal TTEfectivo
        {
            get
            {
                if (TotalesDia == null)

                    return 0;

                // DefaultIfEmpty(0) makes an empty list sum to 0; with items worth 10 and 5 the
                // result is 15.
                return TotalesDia.Select(x => x.ddTotalEfectivo).DefaultIfEmpty(0).Sum();
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        public decimal TTCheque
        {
            get
            {
                if (TotalesDia == null)

                    return 0;

                return TotalesDia.Select(x => x.ddTotalCheque).DefaultIfEmpty(0).Sum();
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        public decimal TTTarjeta
        {
            get
            {
                if (TotalesDia == null)
                    return 0;

                return TotalesDia.Select(x => x.ddTotalTarjeta).DefaultIfEmpty(0).Sum();
            }
        }
        /// <summary>
        /// Not set by this class; until assigned it is null, so all three totals return 0.
        /// JsonIgnore keeps it out of Newtonsoft.Json output.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.List<DetalleDia> TotalesDia { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public int IdentificadorMemoria { get; set; }
        #endregion
    }
}
