/*
 * Holds one record in seventeen properties. Every decimal, DateTime and Guid here is non-nullable,
 * so unset values read 0, DateTime.MinValue or Guid.Empty; only the strings can be null.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_documento_devolucion_venta_Result
    {
        public string art_sku_cod { get; set; }
        public string art_nombre_nbr { get; set; }
        /// <summary>
        /// The ded_ amounts and the dev_importe_ amounts are separate properties. Nothing here
        /// derives the dev_ totals from the ded_ values, so the two can disagree if set
        /// independently.
        /// </summary>
        public decimal ded_importe_impuestos_imp { get; set; }
        public decimal ded_cantidad_ctd { get; set; }
        public decimal ded_importe_total_imp { get; set; }
        public string cli_nombre_dsc { get; set; }
        public System.DateTime dev_fecha_hora_tmp { get; set; }
        public string concepto { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid fac_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public string dev_comprobante_cpb { get; set; }
        public string cmc_comunicacion_dsl { get; set; }
        public decimal dev_importe_subtotal_imp { get; set; }
        public decimal dev_importe_impuestos_imp { get; set; }
        public decimal dev_importe_total_imp { get; set; }
    }
}
