/*
 * Holds an identifier, a code and a name; no behavior.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;

    public class fel_condicion_venta
    {
        public System.Guid cve_id_idt { get; set; }
        public string cve_codigo_cod { get; set; }
        public string cve_nombre_dsc { get; set; }
    }
}
