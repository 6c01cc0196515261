/*
 * Header for a received purchase: key, consecutive, hacienda response, state, terminal and
 * head-office codes, client code, download counter and time, and a schema text. It owns detail
 * rows and points at one fae_tipo_estado.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_recepcion_compra_principal
    {
        /// <summary>
        /// Starts the detail collection empty, so details can be added to a new header without a
        /// null check.
        /// </summary>
        public fae_recepcion_compra_principal()
        {
            this.fae_recepcion_compra_detalle = new HashSet<fae_recepcion_compra_detalle>();
        }
    
        public System.Guid rcp_id_idt { get; set; }
        public string rcp_clave_numerica_vrh { get; set; }
        public string rcp_consecutivo_vrh { get; set; }
        public Nullable<int> rcp_codigo_respuesta_hacienda_int { get; set; }
        public string rcp_descripcion_respuesta_hacienda_dsl { get; set; }
        /// <summary>
        /// Required, so every received purchase references a state row, which lists it back in
        /// fae_recepcion_compra_principal.
        /// </summary>
        public System.Guid tpe_id_idt { get; set; }
        public string rcp_terminal_vrh { get; set; }
        public string rcp_casa_matriz_vrh { get; set; }
        public string rcp_codigo_cliente_cod { get; set; }
        public int rcp_conteo_descarga_int { get; set; }
        /// <summary>
        /// Not nullable, so a header never downloaded still needs a date value.
        /// </summary>
        public System.DateTime rcp_fecha_descarga_tms { get; set; }
        public string rcp_schema_dsc { get; set; }
    
        public virtual ICollection<fae_recepcion_compra_detalle> fae_recepcion_compra_detalle { get; set; }
        public virtual fae_tipo_estado fae_tipo_estado { get; set; }
    }
}
