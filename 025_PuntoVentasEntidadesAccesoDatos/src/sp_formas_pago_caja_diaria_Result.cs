/*
 * Holds one record in eleven properties that pair fpg_ amounts with tpg_, mon_ and tco_ names and
 * ids. Only fpg_importe_imp and fpg_tipo_cambio_imp are nullable value types.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_formas_pago_caja_diaria_Result
    {
        public System.Guid fpg_id_idt { get; set; }
        public Nullable<decimal> fpg_importe_imp { get; set; }
        public Nullable<decimal> fpg_tipo_cambio_imp { get; set; }
        public string tpg_nombre_nbr { get; set; }
        public System.Guid tpg_id_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public string mon_nombre_nbr { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public string tco_nombre_nbr { get; set; }
        public string tco_codigo_cod { get; set; }
        /// <summary>
        /// tco_tipo_operacion_cte is a non-nullable short, so it reads 0 when unset.
        /// </summary>
        public short tco_tipo_operacion_cte { get; set; }
    }
}
