/*
 * Describes one family with a name, code, status byte and color. Families link to one another
 * through fam_id_padre_idt, which is Nullable, so a family with null there has no parent.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_familia
    {
        public inv_familia()
        {
            this.inv_producto = new HashSet<inv_producto>();
            inv_familia1 = new HashSet<inv_familia>();
            this.inv_promocion_detalle = new HashSet<inv_promocion_detalle>();
        }
    
        public System.Guid fam_id_idt { get; set; }
        public string fam_nombre_nbr { get; set; }
        public Nullable<System.Guid> fam_id_padre_idt { get; set; }
        public string fam_codigo_cod { get; set; }
        public byte fam_estado_boo { get; set; }
        public string fam_color_clr { get; set; }
    
        public virtual ICollection<inv_producto> inv_producto { get; set; }
        /// <summary>
        /// inv_familia1 is a collection and inv_familia2 a single reference of this same type: the
        /// two sides of the link made by fam_id_padre_idt. The constructor creates only the
        /// collection, so inv_familia2 stays null until assigned.
        /// </summary>
        public virtual ICollection<inv_familia> inv_familia1 { get; set; }
        public virtual inv_familia inv_familia2 { get; set; }
        public virtual ICollection<inv_promocion_detalle> inv_promocion_detalle { get; set; }
    }
}
