/*
 * Property holder with no logic that flattens a layaway document and one of its lines into a
 * single object. Header amounts, dates, flags and ids sit beside joined customer, salesperson,
 * country, address and contact text. They also sit beside line-level quantity, unit price,
 * discount, total, comment, SKU and line number, so each instance pairs header values with one
 * line's values.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_apartado_grafico
    {
        public System.Guid apa_id_idt { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public string apa_identificacion_cliente { get; set; }
        public string apa_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string apa_orden_compra_cpb { get; set; }
        public string apa_a_nombre_de_dsc { get; set; }
        public string apa_comprobante_cpb { get; set; }
        public decimal apa_porcentaje_descuento_prc { get; set; }
        public System.Guid lpv_id_idt { get; set; }
        public string apa_comentario_dsl { get; set; }
        public decimal apa_subtotal_sin_descuento_imp { get; set; }
        public decimal apa_monto_descuento_imp { get; set; }
        public decimal apa_importe_impuesto_imp { get; set; }
        public decimal apa_porcentaje_impuesto_prc { get; set; }
        public decimal apa_importe_gravado_imp { get; set; }
        public decimal apa_importe_exento_imp { get; set; }
        public decimal apa_costo_promedio_ponderado_imp { get; set; }
        public decimal apa_costo_ultima_compra_imp { get; set; }
        public System.DateTime apa_fecha_hora_tmp { get; set; }
        /// <summary>
        /// apa_anulada_boo, apa_cancelado_boo and art_gravado_boo are bytes, not bools, so callers
        /// must compare them against numbers.
        /// </summary>
        public byte apa_anulada_boo { get; set; }
        public System.DateTime apa_fecha_vencimineto_fch { get; set; }
        public decimal apa_saldo_imp { get; set; }
        public decimal apa_importe_total_imp { get; set; }
        public decimal apa_subtotal_con_descuento_imp { get; set; }
        public byte apa_cancelado_boo { get; set; }
        public decimal apa_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public decimal apa_importe_cobrado_imp { get; set; }
        /// <summary>
        /// The only nullable member; every other value-type member always holds a value and falls
        /// back to its type's default when unset.
        /// </summary>
        public Nullable<System.Guid> fac_id_idt { get; set; }
        public string cli_nombre_dsc { get; set; }
        public string vnd_nombre_nbr { get; set; }
        public string vnd_codigo_cod { get; set; }
        public string pas_nombre_nbr { get; set; }
        public string pas_abreviatura_abr { get; set; }
        public decimal apa_cantidad_ctd { get; set; }
        public decimal apa_precio_unitario_sin_impuesto_imp { get; set; }
        /// <summary>
        /// DescuentoDetalle, TotalDetalle and ComentarioDetalle are line-level values, and nothing
        /// here computes them from the apa_ amounts.
        /// </summary>
        public decimal DescuentoDetalle { get; set; }
        public decimal TotalDetalle { get; set; }
        public string ComentarioDetalle { get; set; }
        public string dcl_direccion_dsl { get; set; }
        public string art_sku_cod { get; set; }
        public string art_nombre_nbr { get; set; }
        public string cmc_comunicacion_dsl { get; set; }
        public byte art_gravado_boo { get; set; }
        public short apa_numero_linea_cte { get; set; }
    }
}
