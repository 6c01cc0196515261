/*
 * Links one com_proveedor to one inv_articulo through pro_id_idt and art_id_idt, with its own
 * pra_id_idt key.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class inv_proveedor_articulo
    {
        public System.Guid pra_id_idt { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
    
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
    }
}
