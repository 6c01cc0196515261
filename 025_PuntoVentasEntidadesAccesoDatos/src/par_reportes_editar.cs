/*
 * Entity Framework class for par_reportes_editar rows, holding a report name, a byte state column
 * and a file name.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_reportes_editar
    {
        public System.Guid ree_id_idt { get; set; }
        public string ree_nombre_reporte_nbr { get; set; }
        public byte ree_estado_boo { get; set; }
        public string ree_nombre_archivo_dsl { get; set; }
    }
}
