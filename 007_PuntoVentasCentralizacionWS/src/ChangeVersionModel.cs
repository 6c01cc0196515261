/*
 * One SQL Server change-tracking row, filled by the column aliases in `ConsultaHistoricoEntidad`.
 */
using System;

namespace PuntoVentas.Centralizacion.WS
{
    public class ChangeVersionModel
    {
        public long ChangeVersion { get; set; }
        public long ChangeCreationVersion { get; set; }
        public string ChangeOperation { get; set; }
        public Guid id { get; set; }
    }
}
