/*
 * State catalogue entry with code, name and description, shared by document principal rows and
 * received purchase headers. Both refer to it through a required tpe_id_idt.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_tipo_estado
    {
        /// <summary>
        /// Both back collections start empty, so rows of either kind can be attached to a new state
        /// without null checks.
        /// </summary>
        public fae_tipo_estado()
        {
            this.fae_documento_principal = new HashSet<fae_documento_principal>();
            this.fae_recepcion_compra_principal = new HashSet<fae_recepcion_compra_principal>();
        }
    
        public System.Guid tpe_id_idt { get; set; }
        public string tpe_codigo_cod { get; set; }
        public string tpe_nombre_nbr { get; set; }
        public string tpe_descripcion_dsl { get; set; }
    
        public virtual ICollection<fae_documento_principal> fae_documento_principal { get; set; }
        public virtual ICollection<fae_recepcion_compra_principal> fae_recepcion_compra_principal { get; set; }
    }
}
