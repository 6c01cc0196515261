/*
 * Describes one color with a clr_color_clr value, a name and a status byte. It always holds a
 * fmc_id_familia_color_idt, since that id is non-nullable, and lists the articles that use the
 * color, starting empty.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_color
    {
        public inv_color()
        {
            this.inv_articulo = new HashSet<inv_articulo>();
        }
    
        public System.Guid clr_id_idt { get; set; }
        public string clr_color_clr { get; set; }
        public string clr_nombre_nbr { get; set; }
        public System.Guid fmc_id_familia_color_idt { get; set; }
        public byte clr_estado_boo { get; set; }
    
        public virtual ICollection<inv_articulo> inv_articulo { get; set; }
        public virtual inv_familia_color inv_familia_color { get; set; }
    }
}
