/*
 * A terminal product record with a description, short code and byte state. It holds the
 * con_terminal and seg_usuario_terminal rows that point to it through cpt_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class con_producto_terminal
    {
        /// <summary>
        /// Both sets start empty so new instances never expose null collections.
        /// </summary>
        public con_producto_terminal()
        {
            this.con_terminal = new HashSet<con_terminal>();
            this.seg_usuario_terminal = new HashSet<seg_usuario_terminal>();
        }
    
        public System.Guid cpt_id_idt { get; set; }
        public string cpt_descripcion_dsc { get; set; }
        public short cpt_codigo_cte { get; set; }
        public byte cpt_estado_boo { get; set; }
    
        public virtual ICollection<con_terminal> con_terminal { get; set; }
        public virtual ICollection<seg_usuario_terminal> seg_usuario_terminal { get; set; }
    }
}
