/*
 * Holds four parties, each as an rtn code string and a name string, along with start and end
 * addresses and dates. It also stores a comprobante and its prefix as separate strings, plus Guid
 * links to a user, an inv_movimiento_articulo and a nullable cca_id_idt. inv_movimiento_articulo
 * keeps a collection of these rows.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_remision_hn
    {
        /// <summary>
        /// Starts the inv_detalle_transporte_remision set empty, so detail rows can be added to a
        /// new instance without a null check.
        /// </summary>
        public inv_remision_hn()
        {
            this.inv_detalle_transporte_remision = new HashSet<inv_detalle_transporte_remision>();
        }
    
        public System.Guid rms_id_idt { get; set; }
        public string rms_remitente_rtn_cod { get; set; }
        public string rms_razon_social_remitente_dsc { get; set; }
        public string rms_direccion_inicio_dsl { get; set; }
        public string rms_destinatario_rtn_cod { get; set; }
        public string rms_razon_social_destinatario_dsc { get; set; }
        public string rms_direccion_destino_dsl { get; set; }
        public string rms_transportista_rtn_cod { get; set; }
        public string rms_razon_social_transportista_dsc { get; set; }
        public string rms_conductor_rtn_cod { get; set; }
        public string rms_razon_social_conductor_dsc { get; set; }
        /// <summary>
        /// Nothing here checks that rms_fecha_fin_fch is on or after rms_fecha_inicio_fch.
        /// </summary>
        public System.DateTime rms_fecha_inicio_fch { get; set; }
        public System.DateTime rms_fecha_fin_fch { get; set; }
        public System.Guid mar_id_idt { get; set; }
        /// <summary>
        /// The number and its prefix are stored apart, so any code that needs the full text must
        /// join the two itself.
        /// </summary>
        public string rms_comprobante_cpb { get; set; }
        public string rms_prefijo_comprobante_cpb { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public Nullable<System.Guid> cca_id_idt { get; set; }
    
        public virtual ICollection<inv_detalle_transporte_remision> inv_detalle_transporte_remision { get; set; }
        public virtual inv_movimiento_articulo inv_movimiento_articulo { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual con_configuracion_cai con_configuracion_cai { get; set; }
    }
}
