/*
 * Links a client to one identification value and its identification type through two Guid foreign
 * keys, each with a virtual navigation property, and carries no logic.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class cli_cliente_identificacion
    {
        public System.Guid cid_id_idt { get; set; }
        public System.Guid cli_id_cliente_idt { get; set; }
        public System.Guid tdt_id_tipo_identificacion_idt { get; set; }
        public string cid_identificacion_cod { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
        public virtual cli_tipo_identificacion cli_tipo_identificacion { get; set; }
    }
}
