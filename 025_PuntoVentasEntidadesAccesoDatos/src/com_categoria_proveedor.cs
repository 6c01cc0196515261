/*
 * Maps a supplier category with name, code and byte state; its constructor gives it an empty,
 * non-null set for the com_proveedor rows that reference it.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class com_categoria_proveedor
    {
        public com_categoria_proveedor()
        {
            this.com_proveedor = new HashSet<com_proveedor>();
        }

        public System.Guid cap_id_idt { get; set; }
        public string cap_nombre_nbr { get; set; }
        public string cap_codigo_cod { get; set; }
        public byte cap_estado_boo { get; set; }

        public virtual ICollection<com_proveedor> com_proveedor { get; set; }
    }
}
