/*
 * Large flat settings record: a Guid id, many byte flags, short limits and day counts, and a
 * vnd_id_idt key with its fac_vendedor reference. It only stores values. None of the limits or
 * flags take effect inside the class, so the code that reads them decides what they do.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_avanzadas_facturacion
    {
        public System.Guid avf_id_idt { get; set; }
        public byte avf_verifica_existencia_boo { get; set; }
        public byte avf_actualiza_existencia_boo { get; set; }
        public byte avf_utiliza_scanner_boo { get; set; }
        /// <summary>
        /// Non-nullable key of the fac_vendedor below; it is Guid.Empty on a new instance until
        /// assigned.
        /// </summary>
        public System.Guid vnd_id_idt { get; set; }
        public byte avf_utiliza_usuario_logeado_defecto_boo { get; set; }
        /// <summary>
        /// Line limits are short, so they can hold up to 32767 and may also be zero or negative;
        /// the class checks neither case.
        /// </summary>
        public short avf_maximo_lineas_factura_cte { get; set; }
        public short avf_maximo_lienas_prefac_profor_cte { get; set; }
        /// <summary>
        /// Day counts use the same short range, with no check.
        /// </summary>
        public short avf_dias_defecto_apartado_cte { get; set; }
        public short avf_dias_defecto_prefactura_cte { get; set; }
        public byte avf_redondea_total_factura_boo { get; set; }
        /// <summary>
        /// Stored apart from avf_redondea_total_factura_boo; the class never reads one value from
        /// the other.
        /// </summary>
        public short avf_decimales_redoendeo_cte { get; set; }
        public short avf_unidad_minima_redondeo_cte { get; set; }
        public byte avf_mostrar_total_linea_ivi_boo { get; set; }
        public byte avf_permite_facturas_adiconales_boo { get; set; }
        public byte avf_solo_pago_efectivo_boo { get; set; }
        public byte avf_permite_varias_tarjetas_boo { get; set; }
        public byte avf_permite_pago_credito_boo { get; set; }
        public byte avf_permite_pago_multi_moneda_boo { get; set; }
        public byte avf_matiene_articulos_cargados_boo { get; set; }
        public byte avf_acumula_reglones_boo { get; set; }
        public byte avf_permite_impresion_multiple_moneda_boo { get; set; }
        public byte avf_permite_facturar_importe_cero_boo { get; set; }
        public byte avf_permite_eliminar_lineas_factura_boo { get; set; }
        public byte avf_muestra_composicion_boo { get; set; }
        public byte avf_ordena_lineas_dsc_boo { get; set; }
        public byte avf_permite_refacturar_anular_boo { get; set; }
        public byte avf_matiene_documento_boo { get; set; }
        public byte avf_muestra_proforma_facturada_boo { get; set; }
        public byte avf_activa_impresion_rapida_boo { get; set; }
        public byte avf_usa_talonario_boo { get; set; }
        public byte avf_requiere_confirmacion_devolucion_boo { get; set; }
        public byte avf_apartado_primer_abono_boo { get; set; }
        public byte avf_muestra_redondeo_ticket_boo { get; set; }
    
        /// <summary>
        /// Virtual reference that matches vnd_id_idt only when both are set to agree.
        /// </summary>
        public virtual fac_vendedor fac_vendedor { get; set; }
    }
}
