/*
 * Ties one inv_promocion to an article, a family or a product through three nullable Guids, each
 * with a matching reference. The class allows any combination, including none, and adds a decimal
 * quantity and a byte flag.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class inv_promocion_detalle
    {
        public System.Guid pmd_id_idt { get; set; }
        public System.Guid prm_id_idt { get; set; }
        public Nullable<System.Guid> art_id_idt { get; set; }
        public Nullable<System.Guid> fam_id_idt { get; set; }
        public Nullable<System.Guid> prd_id_idt { get; set; }
        public decimal pmd_cantidad_ctd { get; set; }
        public byte pmd_agregativo_boo { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_familia inv_familia { get; set; }
        public virtual inv_producto inv_producto { get; set; }
        public virtual inv_promocion inv_promocion { get; set; }
    }
}
