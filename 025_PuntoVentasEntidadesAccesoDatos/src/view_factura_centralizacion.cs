/*
 * Property holder with no logic that flattens an invoice together with the joined user, customer
 * and salesperson names and codes. It carries header ids, dates, discounts, subtotals, tax, exempt
 * and taxed amounts, costs, the credit-note amount, a numeric key string and a second currency id.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_factura_centralizacion
    {
        public System.Guid fac_id_idt { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string fac_a_nombre_de_dsc { get; set; }
        public System.DateTime fac_fecha_hora_tmp { get; set; }
        public Nullable<short> fac_puntos_generados_cte { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public string fac_identificacion { get; set; }
        public string fac_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string fac_orden_compra_cpb { get; set; }
        public decimal fac_procentaje_descuento_prc { get; set; }
        public decimal fac_monto_descuento_imp { get; set; }
        public decimal fac_subtotal_sin_descuento_imp { get; set; }
        public decimal fac_subtotal_con_descuento_imp { get; set; }
        public decimal fac_monto_total_imp { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public decimal fac_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        /// <summary>
        /// fac_anulado_boo, fac_factura_credito_boo and fac_activa_promocion_boo are bytes, not
        /// bools.
        /// </summary>
        public byte fac_anulado_boo { get; set; }
        /// <summary>
        /// Nullable, like the points, the unrounded total and the cca, frc and fac_mon_id_fe ids;
        /// every other value-type member always holds a value.
        /// </summary>
        public Nullable<System.DateTime> fac_fecha_anulacion_fch { get; set; }
        public short fac_numero_caja_cte { get; set; }
        public byte fac_factura_credito_boo { get; set; }
        public string fac_comentario_dsl { get; set; }
        public decimal fac_porcentaje_impuesto_prc { get; set; }
        public decimal fac_importe_impuesto_imp { get; set; }
        public decimal fac_importe_exento_imp { get; set; }
        public decimal fac_importe_gravado_imp { get; set; }
        public decimal fac_costo_precio_compra_imp { get; set; }
        public decimal fac_costo_promedio_ponderado_imp { get; set; }
        public byte fac_activa_promocion_boo { get; set; }
        public decimal fac_importe_nota_credito_imp { get; set; }
        /// <summary>
        /// Sits beside fac_monto_total_imp, and nothing in this class relates the two.
        /// </summary>
        public Nullable<decimal> fac_total_noredondeo_imp { get; set; }
        public string fac_prefijo_comprobante_cpb { get; set; }
        public string fac_rtn_hn_dsl { get; set; }
        public Nullable<System.Guid> cca_id_idt { get; set; }
        public Nullable<System.Guid> frc_id_idt { get; set; }
        /// <summary>
        /// The joined names and codes are plain strings with no link back to the ids above.
        /// </summary>
        public string usr_nombre_nbr { get; set; }
        public string cli_nombre_dsc { get; set; }
        public string cli_codigo_cod { get; set; }
        public string vnd_nombre_nbr { get; set; }
        public string vnd_codigo_cod { get; set; }
        public string fac_clave_numerica_cpe { get; set; }
        public Nullable<System.Guid> fac_mon_id_fe_idt { get; set; }
    }
}
