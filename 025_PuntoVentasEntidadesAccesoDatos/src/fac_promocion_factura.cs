/*
 * Pairs one fac_factura with one inv_promocion through their keys, so several pairings for one
 * record need several instances.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class fac_promocion_factura
    {
        public System.Guid ppf_id_idt { get; set; }
        public System.Guid fac_id_idt { get; set; }
        public System.Guid prm_id_idt { get; set; }
    
        public virtual fac_factura fac_factura { get; set; }
        public virtual inv_promocion inv_promocion { get; set; }
    }
}
