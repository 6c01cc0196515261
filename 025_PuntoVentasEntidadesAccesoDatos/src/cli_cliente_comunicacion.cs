/*
 * Data holder that links a text value and a note to a cli_cliente and a par_tipo_comunicacion
 * through virtual references, with their Guid values held beside them.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class cli_cliente_comunicacion
    {
        public System.Guid cmc_id_idt { get; set; }
        public System.Guid tmc_id_idt { get; set; }
        public System.Guid cli_id_cliente_idt { get; set; }
        public string cmc_comunicacion_dsl { get; set; }
        public string cmc_observacion_dsl { get; set; }
        public virtual cli_cliente cli_cliente { get; set; }
        public virtual par_tipo_comunicacion par_tipo_comunicacion { get; set; }
    }
}
