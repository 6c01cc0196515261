/*
 * Property holder with no logic for a zone row: zone id and name, country, level and parent name.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_rep_ReporteZonasAdministraivas_Result
    {
        public Nullable<System.Guid> ZonaId { get; set; }
        public string ZonaNombre { get; set; }
        public string PaisNombre { get; set; }
        public Nullable<short> Nivel { get; set; }
        public string PadreNombre { get; set; }
    }
}
