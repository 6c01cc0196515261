/*
 * Reference from a document to another one: type, number, consecutive, issue date as a string,
 * code and reason. Documents point here through the nullable ref_id_idt, so a document may have no
 * reference and one row can serve several documents.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_referencia
    {
        public fae_referencia()
        {
            this.fae_documento = new HashSet<fae_documento>();
        }
    
        public System.Guid ref_id_idt { get; set; }
        public string ref_tipo_doc_vrh { get; set; }
        public string ref_numero_vrh { get; set; }
        public string ref_consecutivo_vrh { get; set; }
        public string ref_fecha_emision_vrh { get; set; }
        public string ref_codigo_cod { get; set; }
        public string ref_razon_vrh { get; set; }
    
        public virtual ICollection<fae_documento> fae_documento { get; set; }
    }
}
