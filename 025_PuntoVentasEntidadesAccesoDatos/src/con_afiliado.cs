/*
 * Holds one con_afiliado row: a Guid id, a number, a name, a byte state, and the con_terminal
 * entities that point back to it through their caf_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class con_afiliado
    {
        /// <summary>
        /// Starts the collection empty, so a new instance can take terminals without a null check.
        /// </summary>
        public con_afiliado()
        {
            this.con_terminal = new HashSet<con_terminal>();
        }
    
        public System.Guid caf_id_idt { get; set; }
        public string caf_numero_afiliado_cpb { get; set; }
        public string caf_nombre_nbr { get; set; }
        public byte caf_estado_boo { get; set; }
    
        public virtual ICollection<con_terminal> con_terminal { get; set; }
    }
}
