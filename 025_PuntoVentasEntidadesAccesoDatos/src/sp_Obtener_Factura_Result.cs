/*
 * Holds one flat record in sixty-eight public properties with no nesting and no logic. Name
 * prefixes such as fac_, fad_, cli_, vnd_, pas_ and fpg_ group the properties, and consumers read
 * those groups side by side from the same object.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_Obtener_Factura_Result
    {
        /// <summary>
        /// Non-nullable Guid properties such as fac_id_idt, cli_id_idt and usr_id_idt read
        /// Guid.Empty when unset. On this type an empty id cannot be told apart from one that was
        /// never assigned.
        /// </summary>
        public System.Guid fac_id_idt { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string fac_a_nombre_de_dsc { get; set; }
        public System.DateTime fac_fecha_hora_tmp { get; set; }
        /// <summary>
        /// A short holds only -32768 to 32767. Assigning an int needs an explicit cast, which wraps
        /// in unchecked code: for example, (short)40000 becomes -25536.
        /// </summary>
        public short fac_puntos_generados_cte { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public string fac_clave_numerica_cpe { get; set; }
        public string fac_identificacion { get; set; }
        public string fac_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string fac_orden_compra_cpb { get; set; }
        /// <summary>
        /// The discount and subtotal amounts are separate nullable decimals. No code here ties
        /// fac_monto_descuento_imp to fac_procentaje_descuento_prc or to the subtotals, so callers
        /// must not assume they agree.
        /// </summary>
        public Nullable<decimal> fac_procentaje_descuento_prc { get; set; }
        public Nullable<decimal> fac_monto_descuento_imp { get; set; }
        public Nullable<decimal> fac_subtotal_sin_descuento_imp { get; set; }
        public Nullable<decimal> fac_subtotal_con_descuento_imp { get; set; }
        public Nullable<decimal> fac_monto_total_imp { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public Nullable<decimal> fac_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        /// <summary>
        /// Nullable&lt;byte&gt; has 257 possible states: null plus every byte value. Lifted
        /// comparison makes fac_anulado_boo == 1 false when the value is null, so null and 0 can
        /// behave alike in tests unless HasValue is checked.
        /// </summary>
        public Nullable<byte> fac_anulado_boo { get; set; }
        public Nullable<System.DateTime> fac_fecha_anulacion_fch { get; set; }
        public short fac_numero_caja_cte { get; set; }
        public Nullable<byte> fac_factura_credito_boo { get; set; }
        public string fac_comentario_dsl { get; set; }
        public Nullable<decimal> fac_porcentaje_impuesto_prc { get; set; }
        public Nullable<decimal> fac_importe_impuesto_imp { get; set; }
        public Nullable<decimal> fac_importe_exento_imp { get; set; }
        public Nullable<decimal> fac_importe_gravado_imp { get; set; }
        public Nullable<decimal> fac_costo_precio_compra_imp { get; set; }
        public Nullable<decimal> fac_costo_promedio_ponderado_imp { get; set; }
        public Nullable<decimal> fac_activa_promocion_boo { get; set; }
        public Nullable<decimal> fac_importe_nota_credito_imp { get; set; }
        public string cli_nombre_dsc { get; set; }
        public Nullable<decimal> TotalDevoluciones { get; set; }
        public Nullable<decimal> TotalRegisto { get; set; }
        public string vnd_nombre_nbr { get; set; }
        public string vnd_codigo_cod { get; set; }
        public string pas_nombre_nbr { get; set; }
        public string pas_abreviatura_abr { get; set; }
        /// <summary>
        /// Among the fad_ properties, only fad_id_idt and fad_numero_linea_cte are non-nullable;
        /// the rest may be null. Lifted decimal arithmetic returns null if either operand is null,
        /// so fad_cantidad_ctd * fad_precio_unitario_imp yields null when one of them is missing.
        /// </summary>
        public Nullable<decimal> fad_cantidad_ctd { get; set; }
        public Nullable<decimal> fad_precio_unitario_imp { get; set; }
        public Nullable<decimal> fad_monto_total_imp { get; set; }
        public string fad_comentario_dsl { get; set; }
        public string dcl_direccion_dsl { get; set; }
        public string art_sku_cod { get; set; }
        public string art_nombre_nbr { get; set; }
        public string cmc_comunicacion_dsl { get; set; }
        /// <summary>
        /// The fpg_ counts are Nullable&lt;short&gt;, so null is a distinct state from 0 and needs
        /// its own handling.
        /// </summary>
        public Nullable<short> fpg_cantidad_cuotas_cte { get; set; }
        public Nullable<short> fpg_cantidad_dias_cte { get; set; }
        public Nullable<short> fpg_frecuencia_cte { get; set; }
        public Nullable<System.Guid> fad_compuesto_idt { get; set; }
        public Nullable<byte> fad_es_composicion_boo { get; set; }
        public System.Guid fad_id_idt { get; set; }
        /// <summary>
        /// NumerosSerie is one string, not a collection, and nothing on this type parses it.
        /// </summary>
        public string NumerosSerie { get; set; }
        public Nullable<decimal> MontoCuota { get; set; }
        public Nullable<System.DateTime> ProximoPagoCuota { get; set; }
        public Nullable<decimal> PorcentajeInteresCorriente { get; set; }
        public Nullable<decimal> MontoInteresCorriente { get; set; }
        public string fac_prefijo_comprobante { get; set; }
        public Nullable<System.Guid> cca_id_idt { get; set; }
        /// <summary>
        /// Being a non-nullable short, fad_numero_linea_cte reads 0 when unset.
        /// </summary>
        public short fad_numero_linea_cte { get; set; }
        public Nullable<byte> fad_gravado_boo { get; set; }
        public string ubi_descripcion_dsc { get; set; }
        public Nullable<decimal> fad_porcentaje_impuesto_prc { get; set; }
        public Nullable<decimal> fad_porcentaje_descuento_prc { get; set; }
        public Nullable<byte> cli_factura_electronica_boo { get; set; }
        public Nullable<decimal> fad_monto_descuento_imp { get; set; }
    }
}
