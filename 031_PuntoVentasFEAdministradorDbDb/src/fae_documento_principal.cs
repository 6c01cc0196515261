/*
 * Tracking row for one document: invoice number, key, consecutive and situation, plus the hacienda
 * response code and text. It also holds the document type and state keys, terminal and head-office
 * codes, client code, and a download counter with its time.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class fae_documento_principal
    {
        public System.Guid dcp_id_idt { get; set; }
        public string dcp_numero_factura_vrh { get; set; }
        public string dcp_clave_numerica_vrh { get; set; }
        public string dcp_consecutivo_vrh { get; set; }
        public int dcp_situacion_int { get; set; }
        /// <summary>
        /// Nullable, so a row can exist before any response code is stored.
        /// </summary>
        public Nullable<int> dcp_codigo_respuesta_hacienda_int { get; set; }
        public string dcp_descripcion_respuesta_hacienda_dsl { get; set; }
        public System.Guid tpd_id_idt { get; set; }
        public System.Guid tpe_id_idt { get; set; }
        public System.Guid doc_id_idt { get; set; }
        public string dcp_terminal_vrh { get; set; }
        public string dcp_casa_matriz_vrh { get; set; }
        public string dcp_codigo_cliente_cod { get; set; }
        /// <summary>
        /// Paired with dcp_fecha_descarga_tms. That timestamp is not nullable, so even a row that
        /// was never downloaded needs a date value.
        /// </summary>
        public int dcp_conteo_descarga_int { get; set; }
        public System.DateTime dcp_fecha_descarga_tms { get; set; }
        public string dcp_actividad_economica_vrh { get; set; }
    
        public virtual fae_documento fae_documento { get; set; }
        public virtual fae_tipo_documento fae_tipo_documento { get; set; }
        public virtual fae_tipo_estado fae_tipo_estado { get; set; }
    }
}
