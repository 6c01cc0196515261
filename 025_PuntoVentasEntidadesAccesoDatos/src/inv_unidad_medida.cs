/*
 * Lookup record with a description, an abbreviation, an observation and a byte flag. The
 * constructor starts its inv_articulo set empty, so articles can be added to a new instance
 * without a null check.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_unidad_medida
    {
        public inv_unidad_medida()
        {
            this.inv_articulo = new HashSet<inv_articulo>();
        }
    
        public System.Guid ume_id_idt { get; set; }
        public string ume_descripcion_dsc { get; set; }
        public string ume_abreviatura_abr { get; set; }
        public string ume_observacion_dsl { get; set; }
        public byte ume_estado_boo { get; set; }
    
        public virtual ICollection<inv_articulo> inv_articulo { get; set; }
    }
}
