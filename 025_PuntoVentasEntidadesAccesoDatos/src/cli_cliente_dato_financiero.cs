/*
 * Holds one row of per-client financial settings as plain properties: a Guid key and Guid foreign
 * keys to a client, a currency, two frequencies and an optional pei_id_idt record, each with a
 * virtual navigation property. The class has no logic, so values stay exactly as set and any rule
 * on them has to be enforced by the code that uses it.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class cli_cliente_dato_financiero
    {
        public System.Guid dfc_id_idt { get; set; }
        public decimal dfc_limite_credito_prc { get; set; }
        public short dfc_limite_dias_credito_cte { get; set; }
        public decimal dfc_maximo_porcentaje_descuento_permitido_prc { get; set; }
        public decimal dfc_porcentaje_defecto_prc { get; set; }
        public decimal dfc_porcentaje_impuesto_cobrar_prc { get; set; }
        public System.Guid cli_id_cliente_idt { get; set; }
        public System.Guid mon_id_moneda_idt { get; set; }
        /// <summary>
        /// Flags in this class are bytes, not bools, so code has to compare them with 0 rather than
        /// use them directly in a condition.
        /// </summary>
        public byte dfc_sin_limite_credito_boo { get; set; }
        public string dfc_oficio_nbr { get; set; }
        public short dfc_tipo_interes_corriente_cte { get; set; }
        public decimal dfc_valor_monto_corriente_imp { get; set; }
        public short dfc_tipo_interes_mora_cte { get; set; }
        public decimal dfc_valor_monto_mora_imp { get; set; }
        public byte dfc_maneja_credito_boo { get; set; }
        public byte dfc_maneja_descuento_boo { get; set; }
        public byte dfc_cliente_exento_boo { get; set; }
        public System.Guid dfc_id_frecuencia_corriente_idt { get; set; }
        public System.Guid dfc_id_frecuencia_mora_idt { get; set; }
        /// <summary>
        /// These nullable fields can be absent; reading Value while one is null throws, so check
        /// HasValue first.
        /// </summary>
        public Nullable<decimal> dfc_saldo_inicial_imp { get; set; }
        public Nullable<System.DateTime> dfc_vencimiento_saldo_inicial_fch { get; set; }
        public Nullable<System.DateTime> dfc_fecha_exencion_fch { get; set; }
        public Nullable<System.Guid> pei_id_idt { get; set; }

        public string dfc_institucion_exencion_dsc { get; set; }
        public string dfc_orden_compra_exenta_nbr { get; set; }
        public string dfc_carnet_exonerado_hn_nbr { get; set; }        

        public virtual cli_cliente cli_cliente { get; set; }
        /// <summary>
        /// Two navigation properties share the type fac_frecuencia_cuota, next to the two frequency
        /// Guids; nothing in this class ties either Guid to either property.
        /// </summary>
        public virtual fac_frecuencia_cuota fac_frecuencia_cuota { get; set; }
        public virtual fac_frecuencia_cuota fac_frecuencia_cuota1 { get; set; }
        public virtual par_exencion_impuesto par_exencion_impuesto { get; set; }
        public virtual par_moneda par_moneda { get; set; }
    }
}
