/*
 * A link row pairing one seg_usuario with one con_producto_terminal through the non-nullable Guids
 * usr_id_idt and cpt_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_usuario_terminal
    {
        public System.Guid ust_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.Guid cpt_id_idt { get; set; }
    
        public virtual con_producto_terminal con_producto_terminal { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
