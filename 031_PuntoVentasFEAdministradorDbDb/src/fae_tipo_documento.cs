/*
 * Document type catalogue entry with code, name and description. Each fae_documento_principal
 * names one through its required tpd_id_idt, and the collection lists those rows back.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_tipo_documento
    {
        public fae_tipo_documento()
        {
            this.fae_documento_principal = new HashSet<fae_documento_principal>();
        }
    
        public System.Guid tpd_id_idt { get; set; }
        public string tpd_codigo_cod { get; set; }
        public string tpd_nombre_nbr { get; set; }
        public string tpd_descripcion_dsl { get; set; }
    
        public virtual ICollection<fae_documento_principal> fae_documento_principal { get; set; }
    }
}
