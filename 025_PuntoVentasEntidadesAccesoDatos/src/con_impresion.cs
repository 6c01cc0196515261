/*
 * Print settings record: many byte flags and short codes for printers, tickets and cash drawer
 * actions. Some counts and flags are nullable. The class only stores them.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_impresion
    {
        public System.Guid cim_id_idt { get; set; }
        public byte cim_utiliza_factura_grafica_boo { get; set; }
        public byte cim_selecciona_tipo_impresion_boo { get; set; }
        public byte cim_imprime_prefacturas_boo { get; set; }
        public byte cim_imprime_series_factura_boo { get; set; }
        public byte cim_imprime_boleta_entrega_facturacion_boo { get; set; }
        public byte cim_utiliza_impresora_ticket_boo { get; set; }
        /// <summary>
        /// Printer port as a short code; the class gives it no range.
        /// </summary>
        public short cim_puerto_impresora_cte { get; set; }
        public string cim_ubicacion_impresora_dsc { get; set; }
        public byte cim_corta_papel_boo { get; set; }
        /// <summary>
        /// Copy and blank-line counts are nullable, so null and zero stay distinct.
        /// </summary>
        public Nullable<short> cim_copias_ticket_cte { get; set; }
        public Nullable<short> cim_lineas_blanco_ticket_cte { get; set; }
        public short cim_accion_cajon_cte { get; set; }
        public byte cim_imprime_entradas_salidas_ticket_boo { get; set; }
        public byte cim_imprime_recibos_cli_ticket_boo { get; set; }
        public byte cim_imprime_recibos_proveed_ticket_boo { get; set; }
        public byte cim_imprime_cod_articulo_ticket_boo { get; set; }
        public byte cim_imprime_nombre_art_completo_ticket_boo { get; set; }
        public byte cim_imprime_ubicacion_art_ticket_boo { get; set; }
        public byte cim_imprime_tipo_cambio_ticket_boo { get; set; }
        public byte cim_imprime_totales_resumidos_ticket_boo { get; set; }
        public byte cim_imprime_nombre_usr_logueado_ticket_boo { get; set; }
        public byte cim_imprime_direccion_cliente_ticket_boo { get; set; }
        public byte cim_imprime_desc_linea_ticket_boo { get; set; }
        /// <summary>
        /// Nullable flags; cim_imprime_simbolo_exentos also lacks the _boo suffix the others carry.
        /// </summary>
        public Nullable<byte> cim_imprime_monto_letras_boo { get; set; }
        public Nullable<byte> cim_selecciona_moneda_factura_proforma_boo { get; set; }
        public Nullable<byte> cim_imprime_simbolo_exentos { get; set; }
        public byte cim_muestra_linea_con_impuesto_boo { get; set; }
        public short cim_tipo_impresora_ticket_cte { get; set; }
    }
}
