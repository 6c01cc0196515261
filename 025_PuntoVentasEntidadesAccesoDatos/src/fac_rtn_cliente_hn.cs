/*
 * Holds a name and a document code with keys to a person type and an identification type. It also
 * collects the fac_factura and fac_temporal_factura_encabezado objects that point to it. Two
 * further references to its own type let one instance link to others, and nothing here sets or
 * checks those links.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class fac_rtn_cliente_hn
    {
        /// <summary>
        /// Both collections start empty so callers can add to them without checking for null.
        /// </summary>
        public fac_rtn_cliente_hn()
        {
            this.fac_factura = new HashSet<fac_factura>();
            this.fac_temporal_factura_encabezado = new HashSet<fac_temporal_factura_encabezado>();
        }
    
        public System.Guid frc_id_idt { get; set; }
        public System.Guid tpe_id_idt { get; set; }
        public System.Guid tdt_id_idt { get; set; }
        public string frc_nombre_dsc { get; set; }
        public string frc_documento_cod { get; set; }
    
        public virtual ICollection<fac_factura> fac_factura { get; set; }
        /// <summary>
        /// These two references to the same type are independent properties and can point to
        /// different instances.
        /// </summary>
        public virtual fac_rtn_cliente_hn fac_rtn_cliente_hn1 { get; set; }
        public virtual fac_rtn_cliente_hn fac_rtn_cliente_hn2 { get; set; }
        public virtual ICollection<fac_temporal_factura_encabezado> fac_temporal_factura_encabezado { get; set; }
        public virtual cli_tipo_identificacion cli_tipo_identificacion { get; set; }
        public virtual cli_tipo_persona cli_tipo_persona { get; set; }
    }
}
