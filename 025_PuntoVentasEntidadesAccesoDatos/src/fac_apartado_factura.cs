/*
 * Joins one fac_apartado and one fac_factura through two Guid keys and their navigations, under
 * its own key apf_id_idt.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_apartado_factura
    {
            
        public System.Guid apf_id_idt { get; set; }
        public System.Guid fac_id_idt { get; set; }
        public System.Guid apa_id_idt { get; set; }
    
        public virtual fac_apartado fac_apartado { get; set; }
        public virtual fac_factura fac_factura { get; set; }
    }
}
