/*
 * One row per invoice (fac_id_idt) for the main sales list. It has the client, seller and country
 * names joined in, plus the electronic receipt number and a summary of the returns made against
 * the invoice.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// One row per invoice with its client, seller and country names, the electronic receipt number and the returns made against it.
    /// </summary>
    public class view_principal_ventas
    {
        public Guid fac_id_idt { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public DateTime fac_fecha_hora_tmp { get; set; }
        public Guid cli_id_idt { get; set; }
        public string cli_nombre_dsc { get; set; }
        public Guid vnd_id_idt { get; set; }
        public string vnd_nombre_nbr { get; set; }
        public Guid usr_id_idt { get; set; }
        public Guid pas_id_idt { get; set; }
        public string pas_nombre_nbr { get; set; }
        public string fac_transporte_dsc { get; set; }
        public string fac_comentario_dsl { get; set; }
        /// <summary>
        /// These flags are bytes, not bools, so code compares them with numbers.
        /// </summary>
        public byte fac_anulado_boo { get; set; }
        public byte fac_factura_credito_boo { get; set; }
        /// <summary>
        /// The property name is spelled procentaje and must be used that way.
        /// </summary>
        public decimal fac_procentaje_descuento_prc { get; set; }
        public decimal fac_monto_descuento_imp { get; set; }
        public decimal fac_subtotal_sin_descuento_imp { get; set; }
        public decimal fac_subtotal_con_descuento_imp { get; set; }
        public decimal fac_importe_impuesto_imp { get; set; }
        public decimal fac_monto_total_imp { get; set; }
        /// <summary>
        /// This total and the two return columns are nullable, so readers must handle null, which
        /// need not mean zero.
        /// </summary>
        public Nullable<decimal> fac_total_noredondeo_imp { get; set; }
        public string ComprobanteFE { get; set; }
        public Nullable<decimal> TotalDevoluciones { get; set; }
        public Nullable<DateTime> UltimaFechaDevolucion { get; set; }
    }
}
