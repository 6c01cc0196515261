/*
 * Holds an identifier, two codes and a description; no behavior.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;

    public class fel_comprobante
    {
        public System.Guid fec_id_idt { get; set; }
        public string fec_codigo_fe_cod { get; set; }
        public string fec_nombre_dsc { get; set; }
        public string fac_codigo_pv_cod { get; set; }
    }
}
