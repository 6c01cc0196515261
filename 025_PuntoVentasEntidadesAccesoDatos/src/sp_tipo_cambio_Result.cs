/*
 * Property holder with no logic for an exchange-rate row joined with currency details: the rate
 * amount, unit counts of both currencies, their ids, effective and recorded dates, and the
 * currency's name, abbreviation, symbol, state and ISO code.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_tipo_cambio_Result
    {
        public decimal tca_monto_cambiario_imp { get; set; }
        public decimal tca_moneda_cambiaria_unidad_ctd { get; set; }
        public decimal tca_moneda_principal_unidad_ctd { get; set; }
        public System.Guid tca_moneda_principal_idt { get; set; }
        public System.DateTime tca_fecha_rige_tmp { get; set; }
        public System.DateTime tca_fecha_hora_tmp { get; set; }
        public System.Guid tca_moneda_cambiaria_idt { get; set; }
        public System.Guid monedaExt { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public string mon_nombre_nbr { get; set; }
        public string mon_abreviatura_abr { get; set; }
        public string mon_simbolo_chr { get; set; }
        /// <summary>
        /// State is held as a byte, not a bool.
        /// </summary>
        public byte mon_estado_boo { get; set; }
        public Nullable<short> mon_codigo_iso_cte { get; set; }
    }
}
